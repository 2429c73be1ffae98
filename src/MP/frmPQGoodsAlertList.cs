/*
 * Lists stock rows from View_P_Stock for one goods item, filtered to those below the minimum alert
 * level, above the maximum, or all, and copies a clicked row into the detail panel above the grid.
 * On load the condition list and both goods lists are filled. The search builds a WHERE clause
 * from the condition text and the goods chosen in cmbGoID, then rebinds the grid. The column order
 * in the grid query must match the cell indexes FillControls reads. Printing takes a screenshot of
 * the form and shows it in a landscape print preview.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using IMS.BaseClass;

namespace IMS.MP
{
    public partial class frmPQGoodsAlertList : Form
    {
        //公用类
        private DataBase db = new DataBase();
        private CommonUse commUse = new CommonUse();
        private Operation oper = new Operation();

        //公司组织标识
        string strUserName = ProClass.UserName;
        string strUserGroupName = ProClass.UserGroupName;
        string strUserORG = ProClass.UserORG;

        //操作日志记录
        string strEditRem = "";
        string strLogRemark = "";
        bool IsWriteOperLog = true;

        String strTBName = "View_P_Stock";
        String strPKName = "GoID";

        //过滤物料类别
        string strFilterWhereGoods = "where SubClassCode in('0106','0107')";

        public frmPQGoodsAlertList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by CaptureScreen and drawn by printDocument1_PrintPage, so it stays null until the
        /// print button has been clicked once.
        /// </summary>
        private Image myFormImage;

        //部件加载
        private void frmDQRealStock_Load(object sender, EventArgs e)
        {
            // Runs first, so the first condition is already selected before the goods lists are
            // bound.
            BindToolStripComboBox();
            toolStrip1.Tag = "";

            //绑定控件
            commUse.BindComboBox(cmbGoUnit,
                 "ItemValue", "Item",
                 "select Item,ItemValue from tb_S_Setting where ItemClass='Unit'",
                 "tb_S_Setting");

            commUse.BindComboBox(cmbGoID,
                 "GoID", "GoName",
                 "select GoID,GoName from tb_M_Goods " + strFilterWhereGoods, "tb_M_Goods");

            cmbGoID.SelectedIndex = -1;
            // Selects the first goods item. Index 0 requires at least one goods row, because
            // ComboBox throws ArgumentOutOfRangeException on an empty list.
            cmbGoID.SelectedIndex = 0;
            // Leaves the unit list with no selection until a grid row is clicked.
            cmbGoUnit.SelectedIndex = -1;
        }

        //绑定DataGridView
        private void BindDataGridView(string strWhere)
        {
            string strSelect = null;

            strSelect = "Select ";
            // Columns 0 to 10 here are read by index in FillControls, so reordering them shifts
            // the detail fields. Style 1 formats price and amount with two decimals and thousands
            // separators, e.g. 1234.5 becomes "1,234.50".
            strSelect += "GoID as [物资编码],GoName as [物资名称],StID as [仓库编号],GoUnit as [计量单位],GoLeast as [最小警戒库存],GoMost as [最大警戒库存],GoQTY as [当前库存数量],GoLastPrice as [最新入库单价],CONVERT(VARCHAR(15),CAST(CONVERT(DECIMAL(12,2),LTRIM(GoPrice)) AS MONEY),1) as [当前库存单价],CONVERT(VARCHAR(15),CAST(CONVERT(DECIMAL(12,2),LTRIM(GoMoney)) AS MONEY),1) as [当前库存金额],Remark as [备注],";
            strSelect = strSelect + " IsCheck as [审核标志],Auditor as [审核人],AuditTime  as [审核时间],Recorder as [录入人],RecordTime as [录入时间],Editer as [修改人],EditTime as [修改时间],ORG as [ORG] FROM " + strTBName + strWhere;
            strSelect += " Order by GoID ";

            try
            {
                // The table is looked up by the same name passed to GetDataSet.
                dgvInfo.DataSource = db.GetDataSet(strSelect, strTBName).Tables[strTBName];

                foreach (DataGridViewColumn dgvc in dgvInfo.Columns)
                {
                    dgvc.ReadOnly = true;
                }
                // Keeps the name column visible while scrolling horizontally.
                dgvInfo.Columns[1].Frozen = true;
                // AllowUserToAddRows is false, so RowCount is the number of data rows.
                tsslDgvInfoCounts.Text = "当前记录总数：" + dgvInfo.RowCount;
            }
            catch (Exception MyEx)
            {
                MessageBox.Show(MyEx.Message, "软件提示");
                // After the message the exception still reaches the caller, here the search click
                // handler.
                throw MyEx;
            }
        }

        //填充值
        private void FillControls()
        {
            // Reads the row of the current cell, not the clicked cell's row argument. A DBNull
            // value becomes an empty string through ToString.
            cmbGoID.SelectedValue = dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtStID.Text = dgvInfo[2, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            cmbGoUnit.SelectedValue = dgvInfo[3, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtGoLeast.Text = dgvInfo[4, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtGoMost.Text = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtGoQTY.Text = dgvInfo[6, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtGoLastPrice.Text = dgvInfo[7, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtGoPrice.Text = dgvInfo[8, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtGoMoney.Text = dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString();
            txtRemark.Text = dgvInfo[10, dgvInfo.CurrentCell.RowIndex].Value.ToString();
        }

        //初始化ToolStrip控件
        private void BindToolStripComboBox()
        {
            //绑定查询条件
            cbxCondition.Items.Add("低于最小警戒库存");
            cbxCondition.Items.Add("高于最大警戒库存");
            cbxCondition.Items.Add("全部记录");
            cbxCondition.SelectedIndex = 0;

            // Only names go into cbxGoID, and the search does not read it.
            DataSet dstGoID = db.GetDataSet("select GoID,GoName from tb_M_Goods " + strFilterWhereGoods, "tb_M_Goods");
            foreach (DataRow dr in dstGoID.Tables[0].Rows)
            {
                cbxGoID.Items.Add(dr["GoName"]);
            }
        }


        //查找
        private void txtOK_Click(object sender, EventArgs e)
        {
            string strWhere = string.Empty;
            String strCondition = string.Empty;
            // The search uses the goods chosen in the detail panel. Single quotes are doubled for
            // the SQL literal, so A'1 becomes A''1.
            string strGoID = Convert.ToString(cmbGoID.SelectedValue).Replace("'", "''");
            //处理查询条件
            strCondition = cbxCondition.Text;
            // Any other text leaves the grid unchanged, but the status text still changes.
            switch (strCondition)
            {
                case "低于最小警戒库存":
                    // Compares two columns of the same row, so each item is checked against its
                    // own alert level.
                    strWhere = " WHERE GoQTY<GoLeast";
                    strWhere = strWhere + " and GoID='" + strGoID + "'";
                    BindDataGridView(strWhere);
                    break;
                case "高于最大警戒库存":
                    strWhere = " WHERE GoQTY>GoMost";
                    strWhere = strWhere + " and GoID='" + strGoID + "'";
                    BindDataGridView(strWhere);
                    break;
                case "全部记录":
                    strWhere = " WHERE  ";
                    strWhere = strWhere + " GoID='" + strGoID + "'";
                    BindDataGridView(strWhere);
                    break;

                default:
                    break;
            }
            tsslStatus.Text = "查找数据";
        }

        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row index -1) also passes this guard and fills from the current
            // cell.
            if (dgvInfo.RowCount > 0)
            {
                FillControls();
            }
        }

        private void txtKeyWord_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search as the Find button.
            if (e.KeyData == Keys.Enter)
            {
                txtOK_Click(sender, e);
            }
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolPrint_Click(object sender, EventArgs e)
        {
            printDocument1.DefaultPageSettings.Landscape = true;
            CaptureScreen();
            printPreviewDialog1.ShowDialog();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            
            // Draws the captured pixels at the page origin at their own size, with no scaling to
            // fit the page.
            e.Graphics.DrawImage(myFormImage, 0, 0);
        }

        private void CaptureScreen()
        {
            // Copies whatever is on screen inside the form's outer bounds, so any window
            // overlapping the form is captured too.
            myFormImage = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(myFormImage);
            g.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, this.Size);
        }
    }
}
