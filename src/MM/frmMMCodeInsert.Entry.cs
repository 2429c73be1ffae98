/*
 * Drives a Windows Forms screen that builds and saves goods codes in tb_M_Goods. Choosing a
 * subclass, from the combo or the class tree, fills the class code segment, the default store and
 * unit, and the part-name list. Choosing a part name loads up to ten spec slots from
 * tb_M_ItemName, each with its caption and value list. btnCode_Click works out the part, spec-1
 * and spec-2 sequence numbers from existing rows and joins the segments into a code and a
 * description. btnSubmit_Click copies every field into an OperationMM.cPart, inserts it, logs it
 * and refreshes the grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS.MM
{
    public partial class frmMMCodeInsert : Form
    {
        //记录日志的系统变量定义开始
        DataBase db = new DataBase();
        CommonUse commUse = new CommonUse();
        Operation oper = new Operation();
        OperationMM operMM = new OperationMM();
        /// <summary>
        /// These three values are read from ProClass once, when the form is constructed, so later
        /// changes to ProClass do not reach this form.
        /// </summary>
        string strUserName = ProClass.UserName;  //用户名
        string strUserGroupName = ProClass.UserGroupName;     //用户所在组名
        string strUserORG = ProClass.UserORG;    //用户单位

        string strEditRem = "";  //记录运行程序中修改相记录的条件   
        string strLogRemark = "";  //编辑日志
        /// <summary>
        /// Gates the operation-log write in btnSubmit_Click; when false, no log entry is made after
        /// an insert.
        /// </summary>
        bool IsWriteOperLog = true;
        //记录日志的系统变量定义结束   

        //数据表名和主键定义开始
        string strTBName = "tb_M_Goods";
        /// <summary>
        /// strTBName and strPKName are only put into the log text and passed as the table name to
        /// grid and combo binding; no query here is built from them.
        /// </summary>
        string strPKName = "GoID";
        //数据表名和主键定义结束
        

        string strSubClassCode = ""; //树形检索目录的分类编码

        public frmMMCodeInsert()
        {
            InitializeComponent();
            
        }

        private void frmMMCodeInsert_Load(object sender, EventArgs e)
        {
            // Runs first so the toolbar and groupBox3 get their per-group state before any data is
            // bound.
            oper.SetControlsInitStatus(toolStrip1, groupBox3, this, strUserGroupName);

            // Must run before the filter replay at the end of Load: txtOK_Click reads
            // cbxCondition.Text, which the replay sets and selecting index 0 here would overwrite.
            BindToolStripComboBox();
            toolStrip1.Tag = "";

            // The configured input mode decides how the part name is entered: "手录" gives a
            // free-text box (Simple), "列表" allows only listed names (DropDownList), and any other
            // value allows both (DropDown).
            string strPartNameInputType = operMM.GetDefPartNameInputType();
            switch (strPartNameInputType)
            { 
                case "手录":
                    cmbPartName.DropDownStyle = ComboBoxStyle.Simple;  //Simple
                    break;
                case "列表":
                    cmbPartName.DropDownStyle = ComboBoxStyle.DropDownList;// DropDownList
                    break;
                default:
                    cmbPartName.DropDownStyle = ComboBoxStyle.DropDown; // DropDown
                    break;

            }

            // Lists the stores, units and subclasses that later handlers select by value, so these
            // must be bound before any SelectedValue is set below.
            commUse.BindComboBox(cmbSTCode, "StID", "STName", "select StID,STName from tb_M_ST order by STName", "tb_M_ST");
            commUse.BindComboBox(cmbUnit, "UnitCode", "UnitName", "select UnitCode,UnitName from tb_M_Unit order by UnitName", " tb_M_Unit");
             commUse.BindComboBox(cmbSubClassName, "SubClassCode", "SubClassName", "select * from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
             // Setting SelectedValue can raise cmbSubClassName_SelectedIndexChanged, which fills
             // txtNo1, the default store and unit, and the part-name list. That list must exist
             // before the part name is set on the next lines.
             if (!string.IsNullOrEmpty(ProClass.SubClassCode))
             {
                 cmbSubClassName.SelectedValue = ProClass.SubClassCode;
             }
             if (!string.IsNullOrEmpty(ProClass.PartName))
             {
                 cmbPartName.Text = ProClass.PartName;
             }
             
            // txtNo0 becomes the leading segment of the code that btnCode_Click assembles into
            // txtGoID.
            txtNo0.Text = operMM.GetDefPreFix();
            txtSpecsChar.Text = operMM.GetDefSpeicsChar();

            cmbUnit.SelectedItem = "个";

            // Replays a search that another screen stored in ProClass, such as the one
            // btnGoItemValue_Click sets up.
            if (ProClass.IsUseFilter)
            {
                cbxCondition.Text = ProClass.FilterCondition;
                txtKeyWord.Text = ProClass.FilterKeyWord;
                txtOK_Click(sender, e);
            }

            // Shows in the status strip the count that GetReqCodeCount returns.
            tsslReqCodeCount.Text = "编码申请:" + operMM.GetReqCodeCount();
            
        }

        /// <summary>
        /// The four item texts must match the case labels in txtOK_Click exactly, because the
        /// search switches on cbxCondition.Text.
        /// </summary>
        private void BindToolStripComboBox()
        {
            cbxCondition.Items.Add("按物资名称查询");
            cbxCondition.Items.Add("按物资编码查询");
            cbxCondition.Items.Add("按分类编码查询");
            cbxCondition.Items.Add("全部记录");
            
            cbxCondition.SelectedIndex = 0;
        }

        /// <summary>
        /// Escapes a value for a quoted literal by doubling single quotes, so "O'Ring" becomes
        /// "O''Ring". A null value becomes "". The same rule holds for DataView RowFilter literals,
        /// so it serves both the SQL strings and the filters below.
        /// </summary>
        private static string SqlLiteral(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a bare Enter runs the search; Shift+Enter does
        /// not.
        /// </summary>
        private void txtKeyWord_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds a WHERE clause from the selected condition: a contains match on PartName, an
        /// exact match on GoId, or a prefix match on SubClassCode. For example, keyword "0102"
        /// under the class condition gives SubClassCode LIKE '0102%'. "全部记录" and any unknown
        /// condition text both leave the clause blank, so all rows are fetched.
        /// </summary>
        private void txtOK_Click(object sender, EventArgs e)
        {
            string strWhere = string.Empty;
            string strFilterName = string.Empty;
            string strFilterCondition = string.Empty;
            strFilterCondition = cbxCondition.Text;
            // Quotes are doubled by hand here, the same as SqlLiteral, after the keyword is
            // trimmed.
            string strKeyWord = txtKeyWord.Text.Trim().Replace("'", "''");
            switch (strFilterCondition)
            {
                case "按物资名称查询":
                    strWhere = " WHERE PartName LIKE '%" + strKeyWord + "%' ";
                    break;
                case "按物资编码查询":
                    strWhere = " WHERE GoId ='" + strKeyWord + "' ";
                    break;
                case "按分类编码查询":
                    strWhere = " WHERE SubClassCode LIKE '" + strKeyWord + "%' ";
                    break;
                case "全部记录":
                    strWhere = "  ";
                    break;
                default:
                    break;
            }

            
            // Only the first table of the returned set is bound to dgvInfo.
            DataSet ds = operMM.GetDataSetPart_ByWhere(strWhere);
            operMM.DataBindGridViewList(dgvInfo, ds.Tables[0], strTBName);
        
        }

        private void toolCancel_Click(object sender, EventArgs e)
        {
           
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
           
        }

        private void toolAmend_Click(object sender, EventArgs e)
        { 
            
        }

        private void toolDelete_Click(object sender, EventArgs e)
        {
          
        }

        private void toolreflush_Click(object sender, EventArgs e)
        {

            // Resets the toolbar and group state through oper before searching again with the
            // current condition and keyword.
            oper.toolreflush(this, toolStrip1, groupBox3, tsslStatus, strUserGroupName);
            txtOK_Click(sender, e);
         
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolCheck_Click(object sender, EventArgs e)
        {
         
        }

        private void toolCorrect_Click(object sender, EventArgs e)
        {
        }

        private void frmMMItemName_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        /// <summary>
        ///树形目录设置
        /// </summary>
        private void SetTreeView()
        {
            // The view held in dv is assigned here and then reused by childTreeView and
            // trvFile_AfterSelect, each of which changes its RowFilter; the filter left behind is
            // whichever one ran last.
            DataSet tDS = null;
            tDS = operMM.TreeFill();//调用业务逻辑层
            dv = tDS.Tables[0].DefaultView;
            trvFile.Nodes.Clear();
            //设置根节点
            trvFile.Nodes.Add("-1", "物资类别");
            //子节点设置过滤条件
            dv.RowFilter = "ClassCode = '0'";
            //加入树根子节点
            if (dv.Count > 0)
            {
                foreach (DataRowView dr in dv)
                {
                    // Nodes.Add(key, text) stores SubClassCode as the node Name, which the tree
                    // handlers read back as the class code.
                    trvFile.Nodes[0].Nodes.Add(dr["SubClassCode"].ToString(), dr["SubClassName"].ToString());
                }
            }
            trvFile.SelectedNode = trvFile.Nodes[0];
            if (trvFile.Nodes.Count > 0)
            {
                //重树形目录扩充
                trvFile.Nodes[0].Expand();
            }
        }
        /// <summary>
        /// 树形递归调用
        /// </summary>
        /// <param name="childNode">子节点</param>
        /// <param name="childRow">子节点行</param>
        private void childTreeView(TreeNode childNode, DataRowView childRow)
        {
            // Filters dv to rows whose ClassCode equals this node's SubClassCode, adds one node
            // for each, names it with its code and recurses into it, building the subtree below
            // childRow in one pass.
            string strTemp = "";
            //过滤条件
            dv.RowFilter = "ClassCode= '" + SqlLiteral(childRow["SubClassCode"].ToString()) + "'";
            //过滤后遍历
            foreach (DataRowView dr in dv)
            {
                strTemp = dr["SubClassName"].ToString();
                //创建该节点
                TreeNode newNode = new TreeNode(strTemp);
                //添加该节点
                childNode.Nodes.Add(newNode);

                newNode.Name = dr["SubClassCode"].ToString(); ;
                //递归调用
                childTreeView(newNode, dr);
            }
        }

        private void trvFile_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Children are loaded when a node is selected. The root ("-1") and nodes that already
            // have children are skipped, so each node is filled at most once; a node with no rows
            // is queried again on each selection.
            string strTemp = e.Node.Name.ToString();
            //判断是否根节点或是否已经做父节点
            if ((strTemp == "-1") || (e.Node.Nodes.Count > 0))
                return;
            //过滤条件
            dv.RowFilter = "ClassCode= '" + SqlLiteral(strTemp) + "'";
            //加入树子节点
            if (dv.Count > 0)
            {
                foreach (DataRowView dr in dv)
                {
                    e.Node.Nodes.Add(dr["SubClassCode"].ToString(), dr["SubClassName"].ToString());
                }
                e.Node.Expand();
            }
        }

        /// <summary>
        /// Moves the clicked class into the search box as a class-code prefix search and selects it
        /// in the subclass combo, which runs the subclass handler. The search itself is not run
        /// until txtOK is used.
        /// </summary>
        private void trvFile_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            strSubClassCode = e.Node.Name;//
            cbxCondition.SelectedItem = "按分类编码查询";
            txtKeyWord.Text = strSubClassCode;
            cmbSubClassName.SelectedValue = strSubClassCode;
        }

        private void txtSubClassCode_Enter(object sender, EventArgs e)
        {
            // Only fills an empty class segment, so a value the user typed is kept.
            if (string.IsNullOrEmpty(txtNo1.Text))
            {
                txtNo1.Text = strSubClassCode;
            }
        }

        private void btnGoItemValue_Click(object sender, EventArgs e)
        {
            string strID= "";

            if (string.IsNullOrEmpty(strID))
            {
                MessageBox.Show("新记录必须保存后才能录入可选值", "软件提示");
                return;
            }
            // These three ProClass values are what frmMMCodeInsert_Load replays on the form that
            // is opened; the form opened here reads them the same way.
            IMS.BaseClass.ProClass.IsUseFilter = true;
            IMS.BaseClass.ProClass.FilterCondition = "规格ID";
            IMS.BaseClass.ProClass.FilterKeyWord = strID;

            oper.OpenForm("M403", "Menu");

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void cmbSubClassName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The slots are reset before the class-specific defaults are applied, so captions and
            // segments from the previous class are cleared.
            ResetLabValue();
            DispCodeRule();
            if (cmbSubClassName.SelectedIndex >= 0)
            {
                // This local shadows the field of the same name; the field set by the tree click
                // is not changed here.
                string strSubClassCode = cmbSubClassName.SelectedValue.ToString();
                txtNo1.Text = strSubClassCode;
                //默认仓库
                string strSTCode = operMM.GetDefSTCode(strSubClassCode);
                // The store and unit are only replaced when the class has a default, so an earlier
                // choice is kept otherwise.
                if (!string.IsNullOrEmpty(strSTCode))
                {
                    cmbSTCode.SelectedValue = strSTCode;
                }
                string strUnitCode =operMM.GetDefUnitCode(strSubClassCode);
                if (!string.IsNullOrEmpty(strUnitCode))
                {
                    // txtUnitCode is set directly as well, since setting SelectedValue may not
                    // raise cmbUnit_SelectedIndexChanged if the index does not change.
                    cmbUnit.SelectedValue = strUnitCode;
                    txtUnitCode.Text = strUnitCode;
                }
 
                DataSet ds = operMM.GetDataSetBasePart_bySubClassASC(strSubClassCode);
                operMM.DataBindGridViewList(dgvInfo, ds.Tables[0], strTBName);//基础编码中已经申请该物资类别下的所有编码
                
                // In free-text mode the part-name box has no list to refill.
                if (cmbPartName.DropDownStyle != ComboBoxStyle.Simple)  //在非手录模式下，必须根据物资名称的变化，列出对应的规格可选值
                {
                    commUse.BindComboBox(cmbPartName, "PartName", "PartName", "select PartName  from tb_M_ItemName where SubClassCode='" + SqlLiteral(strSubClassCode) + "'group by PartName order by PartName ", strTBName);
                }
            }
        }

        private void cmbPartName_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            ResetLabValue();
          
            if (!string.IsNullOrEmpty(cmbPartName.Text  ))
            {
                // Loads the spec items defined for this subclass and part name, ordered by
                // ItemSortNo.
                DataSet ds = db.GetDataSet("select ItemID,ItemSortNo,ItemName,ItemType from tb_M_ItemName where SubClassCode='" + SqlLiteral(Convert.ToString(cmbSubClassName.SelectedValue)) + "' and PartName='" + SqlLiteral(Convert.ToString(cmbPartName.SelectedValue)) + "' order by ItemSortNo", "tb_S_Setting");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string strID = dr["ItemID"].ToString();
                    // The sort number picks the slot by control name: ItemSortNo 3 gives "03", so
                    // "lab03" and "cmbSpecs03". Only 1 to 10 have controls; any other number finds
                    // no control.
                    string strNO = (Convert.ToInt32 (dr["ItemSortNo"])).ToString("00");
                    string labid = "lab" + strNO;
                    string strName = dr["ItemName"].ToString(); ;
                    (this.groupBox1.Controls[labid] as Label).Text = strName;
                    (this.groupBox1.Controls[labid] as Label).ForeColor  = Color.Red;
                    string cmbid = "cmbSpecs" + strNO;

                    string isType = dr["ItemType"].ToString();

                    ComboBox cmbItemValue = (ComboBox)this.groupBox1.Controls[cmbid];
                    cmbItemValue.Enabled = true;
                    // "手录" makes the slot free text and empty; "列表" binds the item's values and
                    // allows only them; "混合" and any other type bind the values and also allow
                    // typed text.
                    switch (isType)
                    {
                        case "手录":
                            cmbItemValue.DropDownStyle = ComboBoxStyle.Simple;
                            cmbItemValue.Text = "";
                            break;
                        case "列表":
                            cmbItemValue.DropDownStyle = ComboBoxStyle.DropDownList;
                            commUse.BindComboBox(cmbItemValue, "ItemValueCode", "ItemValue", "select ItemValueCode,ItemValue  from tb_M_ItemValue where ItemID='" + SqlLiteral(strID) + "' order by ItemSortNo,ItemValue ", strTBName);
                            break;
                        case "混合":
                            cmbItemValue.DropDownStyle = ComboBoxStyle.DropDown;
                            commUse.BindComboBox(cmbItemValue, "ItemValueCode", "ItemValue", "select ItemValueCode,ItemValue  from tb_M_ItemValue where ItemID='" + SqlLiteral(strID) + "' order by ItemSortNo,ItemValue ", strTBName);
                            break;
                        default:
                            cmbItemValue.DropDownStyle = ComboBoxStyle.DropDown;
                            commUse.BindComboBox(cmbItemValue, "ItemValueCode", "ItemValue", "select ItemValueCode,ItemValue  from tb_M_ItemValue where ItemID='" + SqlLiteral(strID) + "' order by ItemSortNo,ItemValue ", strTBName);
                            break;


                    }
                }

                // After the slots are set up, the grid shows the existing goods with this part
                // name.
                dgvInfo.DataSource = operMM.GetDataSetPart("PartName", cmbPartName.Text).Tables[0].DefaultView;
            }
           
        }

        /// <summary>
        /// Returns all ten spec slots to their default caption, grey colour, Simple style and no
        /// data source. It also clears code segments txtNo2–14. The prefix and class
        /// segments are kept.
        /// </summary>
        private void ResetLabValue()
        {
            lab01.Text = "规格01";
            lab02.Text = "规格02";
            lab03.Text = "规格03";
            lab04.Text = "规格04";
            lab05.Text = "规格05";
            lab06.Text = "规格06";
            lab07.Text = "规格07";
            lab08.Text = "规格08";
            lab09.Text = "规格09";
            lab10.Text = "规格10";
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
            cmbSpecs01.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs02.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs03.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs04.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs05.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs06.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs07.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs08.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs09.DropDownStyle = ComboBoxStyle.Simple;
            cmbSpecs10.DropDownStyle = ComboBoxStyle.Simple;
            // Each data source is removed only when the box has items, dropping value lists bound
            // by cmbPartName_SelectedIndexChanged before the slot is set up again.
            if (cmbSpecs01.Items.Count > 0)
            {
                cmbSpecs01.DataSource = null;
            }
            if (cmbSpecs02.Items.Count > 0)
            {
                cmbSpecs02.DataSource = null;
            }
            if (cmbSpecs03.Items.Count > 0)
            {
                cmbSpecs03.DataSource = null;
            }
            if (cmbSpecs04.Items.Count > 0)
            {
                cmbSpecs04.DataSource = null;
            }
            if (cmbSpecs05.Items.Count > 0)
            {
                cmbSpecs05.DataSource = null;
            }
            if (cmbSpecs06.Items.Count > 0)
            {
                cmbSpecs06.DataSource = null;
            }
            if (cmbSpecs07.Items.Count > 0)
            {
                cmbSpecs07.DataSource = null;
            }
            if (cmbSpecs08.Items.Count > 0)
            {
                cmbSpecs08.DataSource = null;
            }
            if (cmbSpecs09.Items.Count > 0)
            {
                cmbSpecs09.DataSource = null;
            }
            if (cmbSpecs10.Items.Count > 0)
            {
                cmbSpecs10.DataSource = null;
            }

            // txtNo0 and txtNo1 (prefix and class) are left alone, so a new code in the same class
            // only needs its later segments.
            txtNo2.Text = "";
            txtNo3.Text = "";
            txtNo4.Text = "";
            txtNo5.Text = "";
            txtNo6.Text = "";
            txtNo7.Text = "";
            txtNo8.Text = "";
            txtNo9.Text = "";
            txtNo10.Text = "";
            txtNo11.Text = "";
            txtNo12.Text = "";
            txtNo13.Text = "";
            txtNo14.Text = "";
        }

       

        private void cmbSpecs01_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs02_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs03_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs04_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs05_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs06_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs07_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs08_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs09_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbSpecs10_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// DropDownList slots can only hold listed values, so only typed text is passed through
        /// oper.txtReplaceWithSpaceString when focus leaves. The other nine slots do the same.
        /// </summary>
        private void cmbSpecs01_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs01.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs01.Text = oper.txtReplaceWithSpaceString(cmbSpecs01.Text);
            }
        }

        /// <summary>
        /// Same rule as slot 1: only a slot that accepts typed text has its text normalised.
        /// </summary>
        private void cmbSpecs02_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs02.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs02.Text = oper.txtReplaceWithSpaceString(cmbSpecs02.Text);
            }
        }

        private void cmbSpecs03_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs03.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs03.Text = oper.txtReplaceWithSpaceString(cmbSpecs03.Text);
            }
        }

        private void cmbSpecs04_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs04.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs04.Text = oper.txtReplaceWithSpaceString(cmbSpecs04.Text);
            }
        }

        private void cmbSpecs05_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs05.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs05.Text = oper.txtReplaceWithSpaceString(cmbSpecs05.Text);
            }
        }

        private void cmbSpecs06_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs06.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs06.Text = oper.txtReplaceWithSpaceString(cmbSpecs06.Text);
            }
        }

        private void cmbSpecs07_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs07.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs07.Text = oper.txtReplaceWithSpaceString(cmbSpecs07.Text);
            }
            
        }

        private void cmbSpecs08_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs08.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs08.Text = oper.txtReplaceWithSpaceString(cmbSpecs08.Text);
            }
        }

        private void cmbSpecs09_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs09.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs09.Text = oper.txtReplaceWithSpaceString(cmbSpecs09.Text);
            }
            
        }

        /// <summary>
        /// Last of the ten slot handlers; slot 10 follows the same rule as slot 1.
        /// </summary>
        private void cmbSpecs10_Leave(object sender, EventArgs e)
        {
            if (cmbSpecs10.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                cmbSpecs10.Text = oper.txtReplaceWithSpaceString(cmbSpecs10.Text);
            }
            
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps txtUnitCode and txtUnitGroupCode in step with the chosen unit; these text
            // boxes, not the combo, are what btnSubmit_Click saves.
            if (cmbUnit.SelectedIndex >= 0)
            {
                txtUnitCode.Text = cmbUnit.SelectedValue.ToString();
                txtUnitGroupCode.Text = operMM.GetUnitGroupCode(cmbUnit.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Works out the three numbers from existing rows in the class in txtNo1. A part name not
        /// yet used gets the next part number with 1 and 1. A known name with a new spec 1 keeps
        /// the part number and gets the next spec-1 number. A known name and spec 1 with a new spec
        /// 2 gets the next spec-2 number. An exact match on all three stops as a duplicate. Only
        /// spec 1 and spec 2 take part; slots 3 to 10 do not.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            // The name and the first two specs are normalised before anything is compared, so the
            // filters below match the stored form.
            cmbPartName.Text = oper.txtReplaceString(cmbPartName.Text);
            cmbSpecs01.Text = oper.txtReplaceWithSpaceString(cmbSpecs01.Text );
            cmbSpecs02.Text = oper.txtReplaceWithSpaceString(cmbSpecs02.Text);
         
            if (cmbPartName.Text == "")
            {
                MessageBox.Show("必须输入备件名称!");
                return;
            }
            if (cmbPartName.Text.Length > 80)
            {
                MessageBox.Show("物资名称太长，不能多于80位字符，请修改备件规格型号后再试!");
                return;
            }

            int intPartNo = 1;
            int intS1No = 1;
            int intS2No = 1;

            DataView dv = null;
            dv = operMM.GetDataSetBasePart_bySubClassDesc(txtNo1.Text).Tables[0].DefaultView;
            // A class with no coded goods starts all three numbers at 1, giving segments "001",
            // "001", "01".
            if (dv.Count ==0)
            {
                intPartNo = 1;
                intS1No = 1;
                intS2No = 1;
            }
            else
            {
                dv.RowFilter = "PartName='" + SqlLiteral(cmbPartName.Text) + "'";
                if (dv.Count == 0 )
                {
                    // dv.Table.Rows[0] is the first row the fetch returned, not a filtered row, so
                    // the new number is that row's PartNo plus one, e.g. "012" gives 13. This is
                    // the next free number only when the rows come back with the highest number
                    // first.
                    intPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString()) + 1;
                    intS1No = 1;
                    intS2No = 1;
                }
                else
                {
                    
                    // Refetches only this part's rows, so the spec-1 number comes from that part's
                    // first row.
                    dv = operMM.GetDataSetPart_byPartName(txtNo1.Text, cmbPartName.Text).Tables[0].DefaultView;
                    dv.RowFilter = "Specs1='" + SqlLiteral(cmbSpecs01.Text) + "'";
                    if (dv.Count == 0)
                    {
                        intPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString());
                        intS1No = Convert.ToInt32(dv.Table.Rows[0]["Specs1No"].ToString()) + 1;
                        intS2No = 1;
                    }
                    else
                    {
                        // Refetches only rows with this part and spec 1, so the spec-2 number
                        // comes from their first row.
                        dv = operMM.GetDataSetPart_byS1(txtNo1.Text, cmbPartName.Text, cmbSpecs01.Text).Tables[0].DefaultView;
                        dv.RowFilter = "Specs2='" + SqlLiteral(cmbSpecs02.Text) + "'";
                        if (dv.Count == 0)
                        {
                            intPartNo = Convert.ToInt32(dv.Table.Rows[0]["PartNo"].ToString());
                            intS1No = Convert.ToInt32(dv.Table.Rows[0]["Specs1No"].ToString());
                            intS2No = Convert.ToInt32(dv.Table.Rows[0]["Specs2No"].ToString()) + 1;
                        }
                        else
                        {
                            MessageBox.Show("此物资已存在,请勿重复编码!");
                            return;
                        }
                    }
                }
            }
            
            // Pads to fixed widths (3, 3, 2 digits), so 13, 1, 1 become "013", "001", "01". With
            // prefix "A" and class "0102" the code is "A010201300101".
            txtNo2.Text  = string.Format("{0:000}",intPartNo);
            txtNo3.Text = string.Format("{0:000}", intS1No);
            txtNo4.Text = string.Format("{0:00}", intS2No);

            txtGoID.Text = txtNo0.Text + txtNo1.Text + txtNo2.Text + txtNo3.Text + txtNo4.Text; 
                      
            //物资描述生成
            string strPartSpecs;
            strPartSpecs = "" ;
            // The spec text joins spec 1 and spec 2 with a full-width "；", using only the one that
            // is present when the other is empty.
            if (!string.IsNullOrEmpty(cmbSpecs01.Text))
            {
                strPartSpecs = cmbSpecs01.Text.Trim();
            }
            if (!string.IsNullOrEmpty(cmbSpecs02.Text))
            {
                if (!string.IsNullOrEmpty(cmbSpecs01.Text))
                {
                    strPartSpecs = (strPartSpecs + "；" + cmbSpecs02.Text).Trim();
                }
                else
                {
                    strPartSpecs = cmbSpecs02.Text.Trim();
                }
            }
            txtPartSpecs.Text = strPartSpecs;
            // The description is the part name alone, or the part name, a space and the spec text.
            if (string.IsNullOrEmpty(strPartSpecs))
            {
                txtPartDesc.Text = cmbPartName.Text.Trim();
            }
            else
            {
                txtPartDesc.Text = cmbPartName.Text.Trim() + " " + strPartSpecs;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Unregistered installs are blocked only once GetPartCount is above 200; at
                // exactly 200 the insert still goes ahead.
                int intCount = operMM.GetPartCount();
                if (ProClass.RegInfo != "产品已注册" && intCount >200)
                {
                    MessageBox.Show("你的产品未注册,该功能受限!只能填加200个编码，请联系管理员进行授权", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                // Both the subclass and the store are read with SelectedValue.ToString() below, so
                // an insert needs a selection in each.
                if (cmbSubClassName.SelectedIndex == -1 || cmbSTCode.SelectedIndex == -1 )
                {
                    MessageBox.Show("你的物资子类或者默认仓库未选择,请修改后重新提交！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return;
                }
                // An empty code means btnCode_Click has not produced one since the last clear.
                if (string.IsNullOrEmpty(txtGoID.Text  ))
                {
                    MessageBox.Show("你的物资编码为空,请生成新编码后再重新提交！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return;
                }
                
                // Every value comes from the form controls. txtNo2 to txtNo12 carry the part and
                // spec numbers, txtNo13 and txtNo14 the spec and description numbers; the others
                // come straight from the boxes they are named after.
                OperationMM.cPart c=new OperationMM.cPart();
                c.GoID = txtGoID.Text ;
                c.GoName = txtPartDesc.Text ;
                c.PartDescNo = txtNo14.Text ;
                c.UnitGroupCode = txtUnitGroupCode.Text ;
                c.UnitCode = txtUnitCode.Text ;
                c.UnitName = cmbUnit.Text.ToString ();
                c.SubClassCode = cmbSubClassName.SelectedValue.ToString();
                c.PartName = cmbPartName.Text;
                c.PartNo = txtNo2.Text; 
                c.PartSpecs=txtPartSpecs.Text;
                c.PartSpecsNo = txtNo13.Text ;
                
                c.Specs1    = cmbSpecs01.Text ;
                c.Specs1No  = txtNo3.Text ;
                c.Specs2    =cmbSpecs02.Text ;
                c.Specs2No  = txtNo4.Text ;
                c.Specs3    =cmbSpecs03.Text ;
                c.Specs3No  = txtNo5.Text ;
                c.Specs4    = cmbSpecs04.Text ;
                c.Specs4No  = txtNo6.Text ;
                c.Specs5    =cmbSpecs05.Text ;
                c.Specs5No  = txtNo7.Text ;
                c.Specs6    =cmbSpecs06.Text ;
                c.Specs6No  = txtNo8.Text ;
                c.Specs7    = cmbSpecs07.Text ;
                c.Specs7No  = txtNo9.Text ;
                c.Specs8    = cmbSpecs08.Text ;
                c.Specs8No  = txtNo10.Text ;
                c.Specs9    =cmbSpecs09.Text ;
                c.Specs9No  = txtNo11.Text ;
                c.Specs10   =cmbSpecs10.Text ;
                c.Specs10No = txtNo12.Text ;
                
                c.U8Code = txtU8Code.Text ;
                c.StID = cmbSTCode.SelectedValue.ToString();
                c.PoCode = txtPoCode.Text ;
                c.TaxRate = txtTaxRate.Text ;
                c.ImpTaxRate = txtTaxRate.Text ;
                c.Remark = txtRemark.Text ;
                c.Pic1Path = txtPIC1.Text ;
                c.Pic2Path = txtPIC2.Text ;
                c.Pic3Path = txtPIC3.Text ;
                c.IsUse = chbIsUse.Checked ;
                c.IsYCL = chbIsYCL.Checked ;
                c.Recorder = strUserName;
                c.RecordTime = DateTime.Now;
                
                // Any exception from here on, including in logging or refreshing, lands in the
                // catch below after the row may already be inserted.
                operMM.InsertGoods(c);

                if (IsWriteOperLog)
                {
                    strLogRemark = "用户执行新增操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + txtGoID.Text + "】";
                    // this.Tag.ToString() needs the form's Tag to be set; a null Tag throws here.
                    oper.WriteOperLog(IsWriteOperLog, strUserName, this.Tag.ToString(), strLogRemark, strUserORG);
                }

                MessageBox.Show("物资编码添加成功！", "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A return of 0 is treated as the request not being marked; the insert itself
                // stands and only a notice is shown.
                if (operMM.UpdateReqPartsIsCheck(txtReqID.Text) == 0)
                {
                    tsslNotice.Text = "提示:物资编码申请审核标志未自动更新！";
                }
                // Refreshes the goods grid for this part name and the request grid, then returns
                // to the first tab.
                dgvInfo.DataSource = operMM.GetDataSetPart("PartName", cmbPartName.Text.ToString()).Tables[0].DefaultView;
                dgvReqInfo.DataSource = operMM.GetDataSetReqPartInfo().Tables[0].DefaultView;
                tabControl1.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                // Every failure gets the same warning with the exception text; nothing is retried
                // or rolled back here.
                MessageBox.Show("提交编码出错！请检查是否有重复编码！错误信息为" + ex.Message, "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the code, description, part name, all ten spec slots and segments txtNo2 to
            // txtNo12. Prefix, class, txtNo13, txtNo14, unit, store and subclass stay as they are.
            txtGoID.Text = "";
            txtPartDesc.Text = "";
            cmbPartName.Text = "";
            // Mono keeps a combo's selected item when its Text is set to "", so the selection goes too (before the specs' Text: the part name's change resets the spec boxes).
            cmbPartName.SelectedIndex = cmbSpecs01.SelectedIndex = cmbSpecs02.SelectedIndex = cmbSpecs03.SelectedIndex = cmbSpecs04.SelectedIndex = cmbSpecs05.SelectedIndex = cmbSpecs06.SelectedIndex = cmbSpecs07.SelectedIndex = cmbSpecs08.SelectedIndex = cmbSpecs09.SelectedIndex = cmbSpecs10.SelectedIndex = -1;
            txtPartSpecs.Text = "";
            cmbSpecs01.Text = "";
            cmbSpecs02.Text = "";
            cmbSpecs03.Text = "";
            cmbSpecs04.Text = "";
            cmbSpecs05.Text = "";
            cmbSpecs06.Text = "";
            cmbSpecs07.Text = "";
            cmbSpecs08.Text = "";
            cmbSpecs09.Text = "";
            cmbSpecs10.Text = "";
            txtNo2.Text = "";
            txtNo3.Text = "";
            txtNo4.Text = "";
            txtNo5.Text = "";
            txtNo6.Text = "";
            txtNo7.Text = "";
            txtNo8.Text = "";
            txtNo9.Text = "";
            txtNo10.Text = "";
            txtNo11.Text = "";
            txtNo12.Text = "";
            txtU8Code.Text = "";
            txtPoCode.Text = "";
            txtRemark.Text = "";
            // Chained assignment clears the request ID and all three picture paths at once.
            txtReqID.Text = txtPIC1.Text = txtPIC2.Text = txtPIC3.Text = "";
        }
 

  }
}
