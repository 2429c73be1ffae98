/*
 * Gathers WinForms helpers that share one DataBase instance: SQL text is assembled from the
 * arguments and run through db, and the result is pushed into tree views, combo boxes, grids and
 * charts, or turned into sequential codes, averages and unit rates. Attachments live under a
 * file-server root read from tb_S_Setting when needed; the file helpers resolve stored names with
 * GetPathInFolder, move replaced files and those passed to FileDelWithBak into a DelDOC subfolder,
 * and keep only the bare file name in a TextBox. Grid and list exports write tab-separated text,
 * and mail is sent with addresses and SMTP settings from the same settings table. Many methods
 * catch every exception, show its text in a message box and hand back a default such as "", 0,
 * null or false, so a failure reaches the caller only as such a value.
 */
using System;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using DataVisualization = System.Windows.Forms.DataVisualization;


namespace IMS.BaseClass
{
    /// <summary>
    /// 常用方法集
    /// </summary>
    public class CommonUse
    {

        /// <summary>
        /// Each CommonUse instance creates its own DataBase, and every query in the class goes
        /// through this field.
        /// </summary>
        DataBase db = new DataBase();

        //转义sql字符串中的单引号
        private static string EscapeSql(string strV)
        {
            // Doubles each single quote so the value can sit inside a '...' literal: a'b becomes
            // a''b, and null passes through as null. Only values placed between quotes go through
            // here; table and column names are concatenated unchanged throughout the class.
            return strV == null ? null : strV.Replace("'", "''");
        }

        //组合目录与文件名，并确认结果位于该目录之内
        private static string GetPathInFolder(string strFolder, string strFileName)
        {
            // Appending a separator before GetFullPath makes strBase end in a backslash, so the
            // prefix test below compares whole folder names: with a base of C:\Docs\, a result in
            // C:\DocsOld\ does not match.
            string strBase = Path.GetFullPath(strFolder + "\\");
            // GetFullPath resolves '..' segments, so a name such as ..\x.txt resolves outside
            // strBase and fails the check below instead of being used.
            string strFull = Path.GetFullPath(strBase + strFileName);
            // The prefix test ignores case; the length test rejects a name that resolves to the
            // folder itself, such as an empty name.
            if (!strFull.StartsWith(strBase, StringComparison.OrdinalIgnoreCase) || strFull.Length == strBase.Length)
            {
                // Callers catch this in their generic handlers, so a rejected stored name surfaces
                // as their file-error message.
                throw new ArgumentException("文件名无效", "strFileName");
            }
            return strFull;
        }

        /// <summary>
        /// Points the static ProClass.StrConn at the connection string db builds for the
        /// SecurityIMS entry; the change is process-wide, not tied to this instance.
        /// </summary>
        public void SwitchConn()
        {
            ProClass.StrConn = db.GetConMSSqlStr("SecurityIMS");
        }

        /// <summary>
        /// Rebuilds tv as one root holding one child per row of strTable: each child's Tag keeps
        /// the raw strCode value and its Text the strName value, and images 1 and 0 of imgList
        /// serve as normal and selected icons. The root's Tag stays null, unlike the data nodes.
        /// </summary>
        public void BuildTree(TreeView tv, ImageList imgList, string rootName, string strTable, string strCode, string strName)
        {

            string strSql = null;
            DataSet ds = null;
            DataTable dt = null;

            TreeNode root = null;
            TreeNode node = null;

            // strCode, strName and strTable go into the SQL text as given, so they must be valid
            // identifiers for the target table.
            strSql = "select " + strCode + " , " + strName + " from " + strTable;
            // Clearing first means a failed query leaves an empty tree rather than the previous
            // one, because the root is added only after every row has been read.
            tv.Nodes.Clear();
            tv.ImageList = imgList;
            root = new TreeNode();
            root.Tag = null;
            root.Text = rootName;
            root.ImageIndex = 1;
            root.SelectedImageIndex = 0;
            
            try
            {
                ds = db.GetDataSet(strSql, strTable);
                // The result table is looked up by the same name handed to GetDataSet, so both
                // uses of strTable must agree.
                dt = ds.Tables[strTable];
                foreach (DataRow dr in dt.Rows)
                {
                    node = new TreeNode();
                    node.Tag = dr[strCode];
                    node.Text = dr[strName].ToString();
                    node.ImageIndex = 1 ;
                    node.SelectedImageIndex = 0;
                    root.Nodes.Add(node);

                }
                tv.Nodes.Add(root);
                tv.ExpandAll();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
        }

    /// <summary>
    /// Unlike BuildTree this does not clear tv: it appends another root named NodeFunction whose
    /// children are at most twenty entries from View_S_LoginHistory for the given user, so calling
    /// it twice leaves two such roots. strTable only names the table inside the DataSet, and
    /// strCode and strName pick columns of the view's rows.
    /// </summary>
    public void MenusAddNodes(TreeView tv, ImageList imgList, string rootName, string strTable, string strCode, string strName, string UserName)
        {

            string strSql = null;
            DataSet ds = null;
            DataTable dt = null;

            TreeNode node = null;
            TreeNode nodeR = null;

            // ClickNums descending puts the most-clicked entries first, and FormID orders entries
            // with equal counts.
            strSql = "select Top 20 * from View_S_LoginHistory where UserName='" + EscapeSql(UserName) + "' order by ClickNums Desc,FormID ";

            tv.ImageList = imgList;
            nodeR = new TreeNode();
            nodeR.Name = "NodeFunction";
            nodeR.Tag = null;
            nodeR.Text = rootName;
            nodeR.ImageIndex = 1;
            nodeR.SelectedImageIndex = 0;

            try
            {
                ds = db.GetDataSet(strSql, strTable);
                dt = ds.Tables[strTable];
                foreach (DataRow dr in dt.Rows)
                {
                    node = new TreeNode();
                    node.Tag = dr[strCode];
                    node.Text = dr[strName].ToString();
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 0;
                    nodeR.Nodes.Add(node);

                }
                tv.Nodes.Add(nodeR);
                tv.ExpandAll();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// 清除datagridview数据
        /// </summary>
        /// <param name="dgv"></param>
        public void DataGridViewReset(DataGridView dgv)
        {
            // Empties the bound table's rows while keeping its columns and the binding, whether
            // the grid is bound directly to a DataTable or through a BindingSource. The type tests
            // are exact, so a class derived from DataTable or BindingSource matches neither branch
            // and the grid is left as is; a null DataSource is ignored.
            if (dgv.DataSource != null)
            {
                if (dgv.DataSource.GetType() == typeof(System.Data.DataTable))
                {
                    DataTable dt = dgv.DataSource as DataTable;
                    dt.Clear();
                }
                if (dgv.DataSource.GetType() == typeof(System.Windows.Forms.BindingSource))
                {
                    BindingSource bs = dgv.DataSource as BindingSource;
                    DataTable dt = (bs.DataSource) as DataTable;
                    dt.Clear();
                }
            }
        }

        /// <summary>
        /// 在dataGridView中添加行
        /// </summary>
        /// <param name="dgv">dataGridView</param>
        /// <param name="bs">BindingSource</param>
        /// <param name="dt">DataTable</param>
        /// <param name="intPosIndex">插入行的位置</param>
        /// <returns>返回插入行的行数</returns>
        public DataGridViewRow DataGridViewInsertRow(DataGridView dgv, BindingSource bs, DataTable dt, int intPosIndex)
        {
            // Inserts a blank row into dt at intPosIndex, binds bs and dgv to that table and
            // returns the grid row at the same index, which is the new row when the grid shows
            // rows in table order. If any step throws, the message is shown and null is returned,
            // so callers must check for null.
            DataGridViewRow dgvr = null;
            try
            {
                // NewRow only shapes the row from dt's schema and column defaults; InsertAt is
                // what adds it to the table at the given position.
                DataRow drNew = dt.NewRow();
                dt.Rows.InsertAt(drNew, intPosIndex);
                bs.DataSource = dt;
                // Both assignments also cover a grid or binding source that was not yet bound to
                // dt.
                dgv.DataSource = bs;
                dgvr = dgv.Rows[intPosIndex];
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
            return dgvr;

        }

        /// <summary>
        /// Same as DataGridViewInsertRow, but the blank row is appended and the grid's last row is
        /// returned, or null after a shown error.
        /// </summary>
        public DataGridViewRow DataGridViewInsertRowAtEnd(DataGridView dgv, BindingSource bs, DataTable dt)
        {
            DataGridViewRow dgvr = null;
            try
            {
                DataRow drNew = dt.NewRow();
                dt.Rows.Add(drNew);
                bs.DataSource = dt;
                dgv.DataSource = bs;
                dgvr = dgv.Rows[dgv.RowCount-1];
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
            return dgvr;

        }





        /// <summary>
        /// 下拉菜单数据源绑定
        /// </summary>
        /// <param name="obj">ComboBox或DataGridViewComboBoxColumn控件</param>
        /// <param name="strValueColumn">值列</param>
        /// <param name="strTextColumn">显示列</param>
        /// <param name="strSql">查询语句</param>
        /// <param name="strTable">表名</param>
        public void BindComboBox(object obj, string strValueColumn, string strTextColumn, string strSql, string strTable)
        {
            try
            {
                // Picks the control kind from the runtime type name after its last dot, e.g.
                // System.Windows.Forms.ComboBox gives ComboBox; any other type, including a
                // subclass with its own name, matches no case and nothing is bound.
                string myAssembly = obj.GetType().ToString();
                myAssembly = myAssembly.Substring(myAssembly.LastIndexOf(".") + 1);
                switch (myAssembly)
                {
                    case "ComboBox":
                        ComboBox cb = (ComboBox)obj;
                        cb.BeginUpdate();//挂起实际排序，故后续操作不会重绘。 
                        cb.DisplayMember = strTextColumn;
                        cb.ValueMember = strValueColumn;
                        // The query runs here and its table is read back under strTable;
                        // DisplayMember and ValueMember must name columns that the query returns.
                        cb.DataSource = db.GetDataSet(strSql, strTable).Tables[strTable];//绑定下拉菜单数据源
                        cb.EndUpdate();
                        break;
                    case "DataGridViewComboBoxColumn":
                        DataGridViewComboBoxColumn dgc = (DataGridViewComboBoxColumn)obj;
                        dgc.DisplayMember = strTextColumn;
                        dgc.ValueMember = strValueColumn;
                        // The column gets the same data without BeginUpdate and EndUpdate, which a
                        // grid column does not offer.
                        dgc.DataSource = db.GetDataSet(strSql, strTable).Tables[strTable];//绑定下拉菜单数据源
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// 绑定下拉列表数据源
        /// </summary>
        /// <param name="cmb">控件名称</param>
        /// <param name="strListName">以;为关键字的列表名称集</param>
        public void BindCombox(ComboBox cmb, string strListName)
        {
            // Replaces cmb's items with the parts of strListName; the 100-slot array is discarded
            // when Split's result is assigned, so it sets no limit on the item count.
            char[] separator = { ';' };
            string[] strlist = new string[100];
            // Split keeps empty parts: a;b; gives three items, the last one empty.
            strlist = strListName.Split(separator);//拆分数据
            cmb.Items.Clear();
            foreach (string li in (strlist))
                cmb.Items.Add(li);//数据加载
            return;
        }

       //处理null值，为sql语句拼接使用
        public string ConvertNullVaule(string strV)
        { 
            // Turns a value into SQL text: a blank or whitespace-only value becomes the unquoted
            // keyword Null, anything else is escaped and quoted untrimmed, so a'b gives 'a''b'.
            // strV must not be null, since Trim is called on it before the check.
            if(string.IsNullOrEmpty(strV.Trim()))
                return "Null";
            else
                return "'" + EscapeSql(strV) + "'";

        }

        /// <summary>
        /// 验证密码的可用性，密码须包含大小写或数据，长度大于5位   
        /// </summary>
        /// <param name="password"></param>
        public bool CheckPwd(string password)
        {
            // Returns true only when the text has at least one ASCII letter of either case, at
            // least one digit and six or more characters: abc123 passes, abcdef fails for want of
            // a digit, and 123456 fails for want of a letter. Letters outside A–Z and a–z do not
            // count.
            if (Regex.IsMatch(password, "[A-Z]") || Regex.IsMatch(password, "[a-z]"))
            {
                if (Regex.IsMatch(password, "[0-9]") && password.Length > 5)
                {
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Setting e.Handled in a KeyPress handler drops the key. A '.' is refused while the
        /// control is empty or already holds one, so at most one decimal point gets typed and not
        /// as the first key; the test looks at the whole text, not at the caret position.
        /// </summary>
        public void InputNumeric(KeyPressEventArgs e, Control con)
        {
            if (string.IsNullOrEmpty(con.Text))
            {
                if (e.KeyChar.ToString() == ".")
                {
                    e.Handled = true;
                }
            }
            if (con.Text.Contains("."))
            {
                if (e.KeyChar.ToString() == ".")
                {
                    e.Handled = true;
                }
            }
            // Any other non-digit key except backspace is dropped too, including control keys such
            // as Ctrl+V that arrive as characters. No branch resets Handled to false, so a refusal
            // from an earlier test stands.
            if (!Char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar.ToString() != ".")
                {
                    if (e.KeyChar.ToString() != Char.ConvertFromUtf32(8))//退格键
                    {
                        e.Handled = true;
                    }
                }

            }


        }
        /// <summary>
        /// Accepts only digits and backspace, so '-', '.' and other control characters are dropped;
        /// the existing text is not checked.
        /// </summary>
        public void InputInteger(KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar.ToString() != Char.ConvertFromUtf32(8))//退格键
                {
                    e.Handled = true;
                }

            }


        }

        //获取数据库服务器的时间
        public DateTime GetDBTime()
        {
            // Starts from the local clock, which is what comes back if the server query throws,
            // after the message is shown.
            DateTime dt = DateTime.Now;
            try
            {
                // GETDATE is the database server's local time, independent of this machine's
                // clock.
                dt = Convert.ToDateTime(db.RunProcExecScalarToObj("SELECT GETDATE()"));

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
            return dt;
        }

        //构建单据编号
        public string BuildBillCode(string strTable, string strBillCodeColumn, string strBillDateColumn, DateTime dtBillDate)
        {

            string strSql;
            string strMaxCode;
            string strD;
            string strI;
            string strCode = "";
            try
            {

                strD = dtBillDate.ToString("yyyyMMdd");

                // SQL SUBSTRING counts from 1, so this reads characters 14 to 17 of the largest
                // code; a code shorter than 14 characters yields an empty string, which is handled
                // like no code at all.
                strSql = "SELECT  SUBSTRING(MAX(" + strBillCodeColumn + "),14,4) FROM " + strTable + " WHERE " + strBillDateColumn + " = '" + dtBillDate.ToString("yyyy-MM-dd") + "'";
                // `as string` turns any result that is not a string into null, which the check
                // below treats as no existing code.
                strMaxCode = db.RunProcExecScalarToObj(strSql) as string;

                if (string.IsNullOrEmpty(strMaxCode))
                {
                    strMaxCode = "0000"; ;
                }

                // Counter step: 0041 gives 42, formatted 0042; 0000 gives 0001; 9999 gives 10000,
                // which the format prints with five digits. A counter that is not a number makes
                // ToInt32 throw, and the method returns "".
                strI = (Convert.ToInt32(strMaxCode) + 1).ToString("0000");
                strCode = strD + "-" + strI;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
            return strCode;
        }

        //构建系统编号
        public string AutoBillCode(string strORG, string strGoodsClass, string strCodeClass, string strTable, string strBillCodeColumn, string strBillMonthColumn, string strBillMonth, int intSubStrSartIndex, string strCodeType)
        {
            string strSql;
            string strMaxCode;
            string strI;
            string strCode = "";
            try
            {
                // For an integer column, STR renders MAX as text right-aligned in ten characters
                // by default, so the start index counts within that padded text; no rows are
                // filtered out.
                if (strCodeType == "int")
                {
                    strSql = "SELECT  SUBSTRING(STR(MAX(" + strBillCodeColumn + ")),"+intSubStrSartIndex+",4) FROM " + strTable;
                }
                else
                {
                    if (strBillMonthColumn != "")
                    {
                        // With a month column, only rows of that month whose code contains
                        // strGoodsClass and whose length is the start index plus three count, so
                        // the counter is exactly the last four characters. Layout example: a CK
                        // code from a two-character strORG, a two-character strGoodsClass and a
                        // four-character month has ten prefix characters and a dash, so the
                        // counter starts at 12 and the length filter is 15.
                        strSql = "SELECT  SUBSTRING(MAX(" + strBillCodeColumn + ")," + intSubStrSartIndex + ",4) FROM " + strTable + " WHERE " + strBillMonthColumn + " = '" + EscapeSql(strBillMonth) + "' and " + strBillCodeColumn + " like '%" + EscapeSql(strGoodsClass) + "%' and Len("+ strBillCodeColumn + ")="+(intSubStrSartIndex+3)+"" ;
                    }
                    else { 
                        // Without a month column the series runs over all rows whose code contains
                        // strGoodsClass, with no length filter.
                        strSql = "SELECT  SUBSTRING(MAX(" + strBillCodeColumn + ")," + intSubStrSartIndex + ",4) FROM " + strTable + " WHERE " + strBillCodeColumn + " like '%" + EscapeSql(strGoodsClass) + "%'" ;

                    }
               
                
                
                }
                
                // As in BuildBillCode, a non-string result becomes null and the counter restarts
                // at 0001.
                strMaxCode = db.RunProcExecScalarToObj(strSql) as string;

                if (string.IsNullOrEmpty(strMaxCode))
                {
                    strMaxCode = "0000"; ;
                }

                strI = (Convert.ToInt32(strMaxCode) + 1).ToString("0000");
                // GY is org + goods + class; CK, FP, PD and JS add the month after the class; HT
                // puts the month after goods with no class; HY ends at the dash with no counter;
                // RK is the counter alone. Example: org A1, goods RM, class CK, month MMMM and
                // counter 0008 give A1RMCKMMMM-0008. An unlisted class leaves the result "".
                switch (strCodeClass)
                {
                    case "GY":
                        strCode = strORG + strGoodsClass + strCodeClass + "-" + strI;
                        break;
                    case "FP":
                        strCode = strORG + strGoodsClass + strCodeClass + strBillMonth + "-" + strI;
                        break;
                    case "HT":
                        strCode = strORG + strGoodsClass + strBillMonth + "-" + strI;
                        break;
                    case "HY":
                        strCode = strORG + strGoodsClass + strBillMonth + "-";
                        break;
                    case "CK":
                        strCode = strORG + strGoodsClass + strCodeClass + strBillMonth + "-" + strI;
                        break;
                    case "PD":
                        strCode = strORG + strGoodsClass + strCodeClass + strBillMonth + "-" + strI;
                        break;
                    case "JS":
                        strCode = strORG + strGoodsClass + strCodeClass + strBillMonth + "-" + strI;
                        break;
                    case "RK":
                        strCode = strI;
                        break;

                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
            return strCode;
        }



        /// <summary>
        /// 平均成本还是通过透视表的计算的更合法  
        /// </summary>
        /// <returns></returns>
        public decimal GetAvePriceBySTGetMaterial(string strPRProduceCode, string strInvenCode)
        {
            string strSql = null;
            decimal decRes = 0;
         
            strSql = "SELECT SUM(UnitPrice * Quantity) / SUM(Quantity) FROM STGetMaterial WHERE BillType = '1' AND IsFlag = '1'  AND PRProduceCode = '" + EscapeSql(strPRProduceCode) + "' AND InvenCode = '" + EscapeSql(strInvenCode) + "'";

            try
            {
                decRes = Convert.ToDecimal(db.RunProcExecScalarToObj(strSql));

            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
            return decRes;
        }

        public void DataGridViewExportToExcel(DataGridView dgv, string strTitle)
        {
            // Asks for a target file, then writes the grid as tab-separated text under an .xls
            // name: one line of header texts, then one line per grid row with each cell's
            // ToString. Cancelling the dialog ends the method without writing anything.
            SaveFileDialog exportToExcelFileDialog = new SaveFileDialog();
            exportToExcelFileDialog.Filter = "Excel files (*.xls)|*.xls";
            exportToExcelFileDialog.FilterIndex = 0;
            exportToExcelFileDialog.RestoreDirectory = true;
            exportToExcelFileDialog.CreatePrompt = false;
            exportToExcelFileDialog.FileName = strTitle + ".xls"; ;
            if (exportToExcelFileDialog.ShowDialog() == DialogResult.Cancel) return;

            string strHeader = "";
            try
            {
                //写标题  
                Stream myStream;
                myStream = exportToExcelFileDialog.OpenFile();
                // Code page 0 selects the system's default ANSI code page, so the text is written
                // in the machine's local encoding rather than UTF-8.
                StreamWriter sWriter = new StreamWriter(myStream, Encoding.GetEncoding(0));
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    // Tabs go only between columns, so lines carry no trailing tab, unlike
                    // ListViewExportToExcel.
                    if (i > 0) strHeader += "\t";
                    strHeader += dgv.Columns[i].HeaderText;
                }
                sWriter.WriteLine(strHeader);

                //写内容  
                string strLongContent = "";
                string strContent = "";
                for (int j = 0; j < dgv.RowCount; j++)
                {

                    strContent = "";
                    for (int k = 0; k < dgv.ColumnCount; k++)
                    {
                        if (k > 0) { strContent += "\t"; }

                        // A null cell becomes an empty field.
                        if (dgv.Rows[j].Cells[k].Value != null)
                        {
                            strLongContent = dgv.Rows[j].Cells[k].Value.ToString();
                        }
                        else { strLongContent = ""; }

                        if (!string.IsNullOrEmpty(strLongContent))
                        {
                            // A value starting with 0 gets a leading apostrophe, which
                            // spreadsheets read as a text marker: 007 is written as '007, and 0.5
                            // as '0.5.
                            if (strLongContent.Substring(0, 1) == "0")
                                strLongContent = "'" + strLongContent;
                        }
                        strContent += strLongContent;
                    }
                    sWriter.WriteLine(strContent);
                }
                // Closing the writer flushes the buffered text; the stream is closed after it.
                sWriter.Close();
                myStream.Close();
                System.Windows.Forms.MessageBox.Show("导出完毕", "软件提示");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("导出出错！" + ex.Message, "软件提示");
            }
        }

        /// <summary>
        /// Writes the ListView as tab-separated text like DataGridViewExportToExcel, but every
        /// header and field is followed by a tab, so each line ends in one, and leading zeros get
        /// no apostrophe. An item with fewer sub-items than there are columns throws, which ends
        /// the export through the error message.
        /// </summary>
        public void ListViewExportToExcel(ListView myListView, string strTitle)
        {
            SaveFileDialog exportToExcelFileDialog = new SaveFileDialog();
            exportToExcelFileDialog.Filter = "Excel files (*.xls)|*.xls";
            exportToExcelFileDialog.FilterIndex = 0;
            exportToExcelFileDialog.RestoreDirectory = true;
            exportToExcelFileDialog.CreatePrompt = false;
            exportToExcelFileDialog.FileName = strTitle + ".xls"; ;
            if (exportToExcelFileDialog.ShowDialog() == DialogResult.Cancel) return;

            string strHeader = "";
            try
            {
                //写标题  
                Stream myStream;
                myStream = exportToExcelFileDialog.OpenFile();
                StreamWriter sWriter = new StreamWriter(myStream, Encoding.GetEncoding(0));
                // The loop runs from 1 to Count and reads index i - 1, covering each column once.
                for (int i = 1; i <= myListView.Columns.Count; i++)
                {
                    strHeader = strHeader + myListView.Columns[i - 1].Text.ToString() + "\t";
                }
                sWriter.WriteLine(strHeader);

                //写内容  
                string strContent;
                foreach (ListViewItem item in myListView.Items)
                {
                    strContent = "";
                    for (int j = 1; j <= myListView.Columns.Count; j++)
                    {

                        strContent = strContent + item.SubItems[j - 1].Text + "\t";
                    }
                    sWriter.WriteLine(strContent);

                }
                sWriter.Close();
                myStream.Close();
                System.Windows.Forms.MessageBox.Show("导出完毕", "软件提示");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("导出出错！" + ex.Message, "软件提示");
            }
        }

        public bool IsExistConstraint(string strPrimaryTable, string strPrimaryValue)
        {
            // Returns true when a foreign-key column that P_QueryForeignConstraint lists for
            // strPrimaryTable holds strPrimaryValue. Each result row names a ForeignTable and
            // ForeignColumn; they are checked in result order and the first table with a matching
            // row ends the search. False means no match was found, or that an error was shown.
            bool ret = false;
            string strSql = null;
            string strF = null;
            string strTable = null;
            SqlDataReader dr = null;
            try
            {
                //获取外键列表及表名列名
                SqlParameter parameter = new SqlParameter("@PrimaryTable", SqlDbType.VarChar);
                parameter.Value = strPrimaryTable;
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(parameter);
                SqlParameter[] param = parameterlist.ToArray();
                // The procedure receives the primary table name as its only parameter.
                DataTable dtLocal = db.GetDataTablebyProc("P_QueryForeignConstraint", param);

                //逐项检查
                foreach (DataRow dr1 in dtLocal.Rows)
                {
                    strTable = dr1["ForeignTable"].ToString();
                    strF = dr1["ForeignColumn"].ToString();
                    //根据主键从主键的主表中查询是否存在
                    strSql = "Select " + strF + " From " + strTable + " Where " + strF + " = '" + EscapeSql(strPrimaryValue) + "'";
                    dr = db.GetDataReader(strSql);
                    // The reader is closed in both branches before the next table is queried.
                    if (dr.HasRows)
                    {
                        ret = true;
                        dr.Close();
                        break;
                    }
                    else
                    {
                        dr.Close();
                    }

                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "软件提示");
            }
            return ret;
        }

        /// <summary>
        /// 文件上传至文件服务器
        /// </summary>
        /// <param name="txtDoc">记录文件存储名称的文本框对象</param>
        /// <param name="strSubFolderName">目标子目录</param>
        /// <param name="strFileNamePrefix">文件名前缀</param>
        public void FileFtp(TextBox txtDoc, string strSubFolderName, string strFileNamePrefix)
        {
            // Copies a local file into the file-server root plus strSubFolderName and records its
            // stored name in txtDoc. The steps run in order: refuse a read-only box, confirm
            // replacing a stored file, pick and size-check the new file, build a time-stamped
            // name, refuse a name clash, move any old file to DelDOC, copy, then record the name.
            try
            {

                string strFormPath = "";
                string ScrPath;
                string strFileName = "";
                string strScPath = "";
                string strScpFileName;

                // The root is re-read from tb_S_Setting on each call and kept in
                // ProClass.FileServerPath; subfolder and DelDOC names are appended with no
                // separator, so the stored root must end in one.
                ProClass.FileServerPath = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='FileServerPath'");
                string strDirectory = ProClass.FileServerPath + strSubFolderName;
                string strScPathBak = "";
                string strDelP = "";

                if (txtDoc.ReadOnly)
                {
                    System.Windows.Forms.MessageBox.Show("本字段为只读状态,不允许修改上传文件!", "软件提示");
                    return;
                }
                if (!string.IsNullOrEmpty(txtDoc.Text))
                {
                    // Answering No returns with nothing changed.
                    if (System.Windows.Forms.MessageBox.Show("本文件已上传过，重新上传后会替换原文件,如需上传新文件，请将当前文件路径清空后再上传,确定要替换旧文件吗？", "软件提示",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // The old file is moved into DelDOC after the new file is chosen and
                        // checked, just before it is copied.
                        // File.Move throws if a file with that name is already in DelDOC.
                        strScPath = GetPathInFolder(ProClass.FileServerPath + strSubFolderName, txtDoc.Text);
                        strDelP = ProClass.FileServerPath + "DelDOC\\";
                        strScPathBak = GetPathInFolder(strDelP, txtDoc.Text);
                    }
                    else { return; }
                }
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "请选择上传的图片";
                dlg.Filter = "所有文件(*.*)|*.*|图片(*.gif)|*.gif|图片(*.jpg)|*.jpg|图片(*.png)|*.png";
                dlg.InitialDirectory = "d:\\";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;
                dlg.Multiselect = true;
                // Only FileName, the first selected file, is used even though Multiselect allows
                // several.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    strFormPath = dlg.FileName;
                    strFileName = Path.GetFileName(strFormPath);
                }
                // If the dialog was cancelled, strFormPath is still empty, FileInfo throws on it,
                // and the catch shows the generic upload error.
                FileInfo fi = new FileInfo(strFormPath);
                // The limit is 3,000,000 bytes; a file of exactly that size is accepted.
                if (fi.Length > 3000000)
                {
                    System.Windows.Forms.MessageBox.Show("文件大小不能大于3M,请压缩后重新上传!", "软件提示");
                    return;
                }
                if (string.IsNullOrEmpty(strFileName))
                {
                    System.Windows.Forms.MessageBox.Show("未选择任何需要上传文件,请重新选择!", "软件提示");
                    return;
                }

                if (!Directory.Exists(strDirectory))
                {
                    Directory.CreateDirectory(strDirectory);
                }


                // Names look like yyyyMMddhhmm_original, or prefix_yyyyMMddhhmm_original. hh is
                // the 12-hour hour, so 09:15 and 21:15 give the same stamp; a resulting clash is
                // caught by the File.Exists check below.
                if (string.IsNullOrEmpty(strFileNamePrefix))
                {
                    DateTime dt = DateTime.Now;
                    strScpFileName = dt.ToString("yyyyMMddhhmm") + "_" + strFileName;
                }
                else
                {
                    strScpFileName = strFileNamePrefix + "_" + DateTime.Now.ToString("yyyyMMddhhmm") + "_" + strFileName;
                }
                // GetPathInFolder keeps the stored name inside strDirectory.
                ScrPath = GetPathInFolder(strDirectory, strScpFileName);
                if (File.Exists(ScrPath))
                {
                    System.Windows.Forms.MessageBox.Show("文件名与服务器已有文件重名，请修改文件名后再上传！");
                }
                else
                {
                    // A backup path is set only when the user agreed to replace a stored file.
                    if (!string.IsNullOrEmpty(strScPathBak))
                    {
                        if (!Directory.Exists(strDelP))
                        {
                            Directory.CreateDirectory(strDelP);
                        }

                        if (File.Exists(strScPath))
                        {
                            File.Move(strScPath, strScPathBak);
                        }
                        else { System.Windows.Forms.MessageBox.Show("原文件可能不存在,将直接上传新文件！", "软件提示！"); }
                    }
                    // Overwrite is allowed, though the clash check above has already refused an
                    // existing name.
                    File.Copy(strFormPath, ScrPath, true);
                    // Only the bare stored name goes into the box; FileView, PicView and FileDel
                    // rebuild the full path from the setting and the subfolder, so callers must
                    // pass the same strSubFolderName.
                    txtDoc.Text = strScpFileName;
                    System.Windows.Forms.MessageBox.Show("文件上传成功！", "软件提示");
                }
            }

            catch (Exception)
            {
                // Every failure, including a name rejected by GetPathInFolder, shows this one
                // message.
                System.Windows.Forms.MessageBox.Show("上传文件出错，请联系管理员检查网络及文档授权是否正确!", "软件提示"); ;
            }
        }

        public void FileView(TextBox txtDoc, string strSubFolderName)
        {
            try
            {
                // An empty box shows a not-found message and nothing is copied.
                if (string.IsNullOrEmpty(txtDoc.Text))
                {
                    System.Windows.Forms.MessageBox.Show("目标文件不存在！");
                }
                else
                {
                    ProClass.FileServerPath = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='FileServerPath'");
                    string strDirectory = ProClass.FileServerPath + strSubFolderName;
                    string strFormPath = GetPathInFolder(strDirectory, txtDoc.Text);
                    // The temp copy keeps the stored name and overwrites an earlier copy of the
                    // same name.
                    string strScrPath = GetPathInFolder(Path.GetTempPath(), txtDoc.Text);

                    // The file is copied to the local temp folder and opened there with its
                    // associated program, so the viewer works on a copy. Mono hands no document
                    // to xdg-open itself, so on Linux it is called directly.
                    File.Copy(strFormPath, strScrPath, true);
                    if (Path.DirectorySeparatorChar == '/') System.Diagnostics.Process.Start("xdg-open", "\"" + strScrPath + "\""); else System.Diagnostics.Process.Start(strScrPath);
                }

            }
    
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("读取文件出错，请联系管理员检查网络及文档授权是否正确!", "软件提示");
            }
        }

        public void PicView(TextBox txtDoc, string strSubFolderName, PictureBox picBox)
        {
            try
            {
                if (string.IsNullOrEmpty(txtDoc.Text))
                {
                    // An empty box clears the picture.
                    picBox.Image = null;
                }
                else
                {
                    ProClass.FileServerPath = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='FileServerPath'");
                    string strDirectory = ProClass.FileServerPath + strSubFolderName;
                    string strFormPath = GetPathInFolder(strDirectory, txtDoc.Text);

                    // The PictureBox loads the image from the server path itself; nothing is
                    // copied locally, unlike FileView.
                    picBox.ImageLocation = strFormPath;
                }

            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("读取文件出错，请联系管理员检查网络及文档授权是否正确!", "软件提示");
            }
        }

        public void FileDel(TextBox txtDoc, string strSubFolderName)
        {
            try
            {
                // Deletes the stored file outright, with no DelDOC copy, then clears the box.
                // File.Delete does not throw for a missing file, so the box is cleared in that
                // case too; if deletion throws, the box keeps its name.
                ProClass.FileServerPath = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='FileServerPath'");
                string strDirectory = ProClass.FileServerPath + strSubFolderName;
                if (!string.IsNullOrEmpty(txtDoc.Text))
                {
                    string strFormPath = GetPathInFolder(strDirectory, txtDoc.Text);
                    File.Delete(strFormPath);
                    txtDoc.Text = "";
                }

            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("文件删除出错，请联系管理员检查网络及文档授权是否正确!", "软件提示");
            }
        }

        public void FileDelWithBak(string strFileName, string strSubFolderName)
        {
            // Moves the named file into the root's DelDOC folder instead of deleting it, creating
            // that folder first. A missing source only shows a warning, and a file of the same
            // name already in DelDOC makes Move throw into the generic message. No TextBox is
            // touched, so clearing the stored name is up to the caller.
            try
            {
                ProClass.FileServerPath = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='FileServerPath'");
                string strDirectory = ProClass.FileServerPath + strSubFolderName;
                if (!string.IsNullOrEmpty(strFileName))
                {
                    string strFormPath = GetPathInFolder(strDirectory, strFileName);
                    string strDelDirectory = ProClass.FileServerPath + "DelDOC\\";
                    string strFormPathBak = GetPathInFolder(strDelDirectory, strFileName);

                    if (!Directory.Exists(strDelDirectory))
                    {
                        Directory.CreateDirectory(strDelDirectory);
                    }

                    if (File.Exists(strFormPath))
                    {
                        File.Move(strFormPath, strFormPathBak);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("原图片文件可能不存在,无法备份并移除！", "软件提示！");
                    }

                }

            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("文件删除出错，请联系管理员检查网络及文档授权是否正确!", "软件提示");
            }
        }



        public void DataGirdViewCellPaste(DataGridView dgvInfoEdit)
        {

            try
            {
                //通过粘贴表格来追加产生的行
                string historytext = Clipboard.GetText();//通过剪切板获取到文本
                // Empty clipboard text leaves the grid unchanged.
                if (string.IsNullOrEmpty(historytext)) return;//判断历史文本不能为空

                //剪切板的文本里面都是以"\t"和"\n"区分各列和各行的 
                int rows = 0, cols = 0;//定义二个int，其中rows表示列，cols表示行
                // Tabs and newlines are counted over the whole text: rows ends up with the tab
                // total and cols with the line-break total.
                for (int i = 0; i < historytext.Length; i++)//循环查找多少个制表符 多少个换行符
                {
                    if (historytext.Substring(i, 1) == "\t")
                        rows++;//如果是制表符则+1
                    if (historytext.Substring(i, 1) == "\n")
                        cols++;//如果是换行符则+1
                }
                // A newline after the last line is not counted as an extra line.
                if (historytext.Substring(historytext.Length - 1, 1) == "\n")
                    cols--;//判断最后一位是否是换行符。如果是 则要把行-1
                // Integer division turns the tab total into tabs per line, assuming each line has
                // the same number. Trace for a\tb\r\nc\td\r\n: two tabs, two newlines, the
                // trailing one dropped so cols = 1, and rows = 2 / 2 = 1, giving a 2 by 2 block.
                rows = rows / (cols + 1);//表格结构分析，获取总行列

                // The array is indexed [line, field].
                object[,] value = new object[cols + 1, rows + 1];//新建一个数组用来一次保存几列几行的值
                string stritem = "";
                //一次赋值截取几行几列的值进数组
                for (int i = 0; i < cols + 1; i++)
                {
                    for (int j = 0; j < rows + 1; j++)
                    {

                        // The last field of a line runs to the first \r, so lines are expected to
                        // end in \r\n; with no \r left, the whole remaining text becomes that
                        // field.
                        if (j == rows && historytext.IndexOf("\r") != -1)
                        {
                            //如果是最后一行，剪切板表格没有换行符保存的字符串
                            stritem = historytext.Substring(0, historytext.IndexOf("\r"));
                        }

                        if (j == rows && historytext.IndexOf("\r") == -1)
                        {
                            stritem = historytext.Substring(0);
                        }
                        // Earlier fields run to the next tab, and the text is cut just after it.
                        if (j != rows)
                        {
                            stritem = historytext.Substring(0, historytext.IndexOf("\t"));
                            historytext = historytext.Substring(historytext.IndexOf("\t") + 1);
                        }
                        value[i, j] = stritem;
                    }
                    // Skips past the line's \n to the start of the next line.
                    historytext = historytext.Substring(historytext.IndexOf("\n") + 1);
                }


                // r is the current cell's column index and t its row index; the block is pasted
                // with its top-left corner at that cell.
                int r = dgvInfoEdit.CurrentRow.Cells.IndexOf(dgvInfoEdit.CurrentCell);//选中单元格列
                int t = dgvInfoEdit.CurrentRow.Index;//选中单元格行

                for (int i = 0; i < cols + 1; i++)
                {
                    for (int j = 0; j < rows + 1; j++)
                    {
                        // Target rows and columns must already exist: writing past the grid
                        // throws, the catch shows the size message, and cells written before that
                        // point keep their new values. A missing current row ends the same way.
                        dgvInfoEdit.Rows[i + t].Cells[j + r].Value = value[i, j];//然后把数组的每行每列插入到表格中
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("粘贴区域大小不一致");
            }

        }


        public string getGoClassByGoName(string strGoName)
        {
            string strCode;
            // Maps the SubClassCode of the goods named strGoName to a two-letter class; any result
            // other than the three listed codes gives QT. Query errors are not caught here.
            string strRes = db.RunProcExecScalarToStr("select SubClassCode from tb_M_Goods where GoName='" + EscapeSql(strGoName) + "'");
            switch (strRes)
            {
                case "0101":
                    strCode = "RM";
                    break;
                case "0106":
                    strCode = "TL";
                    break;
                case "0107":
                    strCode = "TX";
                    break;
                default:
                    strCode = "QT";
                    break;
            }
            return strCode;
        }

        //将自定字符串转换主表显示内容
        public void ConvertStrToListBoxItem(string strItemList, ListBox ControlName)
        {
            char[] separator = { ';' };
            string[] strlist = new string[20];

            // Empty parts are skipped, so a;;b; gives a and b; this reads back the text
            // ConvertListBoxItemToStr writes.
            strlist = strItemList.Split(separator);
            ControlName.Items.Clear();
            foreach (string li in (strlist))
            {
                if (!string.IsNullOrEmpty(li))
                {
                    ControlName.Items.Add(li);
                }
            }
        }


        //将自定字符串转换主表显示内容
        public void ConvertStrToComboBoxItem(string strItemList, ComboBox ControlName, int SID)
        {
            char[] separator = { ';' };
            string[] strlist = new string[20];
            // Empty parts are skipped as in ConvertStrToListBoxItem.
            strlist = strItemList.Split(separator);
            ControlName.Items.Clear();
            foreach (string li in (strlist))
            {
                if (!string.IsNullOrEmpty(li))
                {
                    ControlName.Items.Add(li);
                }
            }
            // SID must be -1 or below the number of items added, otherwise the ComboBox throws;
            // the error is not caught here.
            ControlName.SelectedIndex = SID;
        }

        //将ListBox的列表转换为忘==分号分隔的字符串
        public string ConvertListBoxItemToStr(ListBox ControlName)
        {
            string strItemList = "";
            // Each item is followed by ';', so items a and b give a;b; and an empty list gives "".
            // Items are cast to string, so the list must hold only strings.
            foreach (string li in ControlName.Items)//从列获取
            {
                strItemList = strItemList + li + ";";
            }
            return strItemList;

        }

        //将表格列明,已checkedlist显示，提供初始赋值
        public void ConvertDgvColumnNameToClbItems(DataGridView dgvInfo, CheckedListBox clbItems, Boolean autoSeleted, int fristNum)
        {
            // Lists every column Name in grid order and checks the first fristNum items when
            // autoSeleted is true; Items is cleared first, so item i is column i. When such a list
            // feeds drawchart, the first checked item becomes the X column and the rest Y series,
            // so fristNum 2 yields one X and one Y.
            clbItems.Items.Clear();
            for (int i = 0; i < dgvInfo.ColumnCount; i++)
            {
                clbItems.Items.Add(dgvInfo.Columns[i].Name.ToString());
                if (autoSeleted && i < fristNum)
                    clbItems.SetItemChecked(i, true);
            }
        }

        //将表格列明,已checkedlist显示，提供初始赋值
        public void ConvertDgvColumnHeaderToClbItems(DataGridView dgvInfo, CheckedListBox clbItems, Boolean autoSeleted, int fristNum)
        {
            // Same as ConvertDgvColumnNameToClbItems but with each column's HeaderText.
            clbItems.Items.Clear();
            for (int i = 0; i < dgvInfo.ColumnCount; i++)
            {
                clbItems.Items.Add(dgvInfo.Columns[i].HeaderText.ToString());
                if (autoSeleted && i < fristNum)
                    clbItems.SetItemChecked(i, true);
            }
        }
        //将表格的列名,已checkedlist显示，提供初始赋值
        public void ConvertDataTableColumnNameToClbItems(DataTable myDataTable, CheckedListBox clbItems, Boolean autoSeleted, int fristNum)
        {
            // Same pattern over a DataTable's ColumnName values.
            clbItems.Items.Clear();
            for (int i = 0; i < myDataTable.Columns.Count; i++)
            {
                clbItems.Items.Add(myDataTable.Columns[i].ColumnName.ToString());
                if (autoSeleted && i < fristNum)
                    clbItems.SetItemChecked(i, true);
            }
        }

        //将表格指定行转换为CheckedListBox的项，可用于图表的产品信息显示
        public void ConvertDataTableRowToClbItems(DataTable myDataTable, string strFieldName, CheckedListBox clbItems, Boolean autoSeleted, int fristNum)
        {
            // Same pattern over rows: one item per row, holding strFieldName's value as text.
            clbItems.Items.Clear();
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                clbItems.Items.Add(myDataTable.Rows[i][strFieldName].ToString());
                if (autoSeleted && i < fristNum)
                    clbItems.SetItemChecked(i, true);
            }
        }

        //将数据集指定字段名称列集，转换为object[],可用做图表的Series列
        public object[] ConvertDStoArray(DataSet ds, string fieldName)
        {
            // Copies strFieldName of each row of the first table as text, in row order. k is an
            // Int16, so past 32,767 rows it wraps negative and the indexing throws.
            object[] obj = new object[ds.Tables[0].Rows.Count];
            Int16 k = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                obj[k] = dr[fieldName].ToString();
                k++;
            }
            return obj;
        }

        //将数据集指定字段名称列集，转换为object[],可用做图表的Series列
        public object[] ConvertDStoListBox(DataSet ds, ListBox myListBox)
        {
            object[] obj = new object[ds.Tables[0].Rows.Count];
            Int16 k = 0;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Takes column 1, the second column, of each row as text.
                obj[k] = dr[1].ToString();
                myListBox.Items.Add("abc");
                if (k == 0)
                    myListBox.DataBindings.Add("Text", ds, "C_P1");
           
                k++;
            }
    
            return obj;
        }


        #region 图表绘制
        //在图表中绘制某类产品信息
        public void drawchart(DataVisualization.Charting.Chart mychart, DataTable mydt
            , CheckedListBox clbChartItems, string strChartHeader, int lineWidth, Boolean IsfirstDraw)
        {
            // The first checked item names the X column and each later one a Y column; with
            // nothing checked the preset XName stays. strYName holds ten names, so more than
            // eleven checked items throws here, and the exception is not caught.
            string XName;
            string[] strYName = new string[10];
            XName = "日期";
            int o = 0;
            for (o = 0; o < clbChartItems.CheckedItems.Count; o++)
            {
                if (o == 0)
                { XName = clbChartItems.CheckedItems[0].ToString(); }
                else
                { strYName[o - 1] = clbChartItems.CheckedItems[o].ToString(); }
            }

            //仅在初始化绘制时调图
            if (IsfirstDraw)
            {
                // On a first draw, existing series are removed and one Line series per Y name is
                // created, bound to XName and to the Y column of the same name, with lineWidth and
                // a tooltip. Later calls keep the series, so chart types changed through
                // SetSeriesYChartType survive a redraw.
                o = 0;
                mychart.Series.Clear();//删除序列，否则多次添加后不会自动清理

                foreach (string s in strYName)
                {

                    // Empty slots of strYName get no series, so only checked Y columns are
                    // plotted.
                    if (mychart.Series.Count < (o + 1) && !string.IsNullOrEmpty(s))
                    {
                        //添加Y轴绘制序列
                        mychart.Series.Add(s);

                        //只有初始绘图时，才可修改图表类型与宽度，否则修改后，刷新无法保留设置（是增加线性，还是自动线性加上自定义后变回去了？）
                        if (IsfirstDraw)
                        { mychart.Series[s].ChartType = DataVisualization.Charting.SeriesChartType.Line; }//默认值

                        mychart.Series[s].BorderWidth = lineWidth;

                        mychart.Series[s].XValueMember = XName;
                        mychart.Series[s].YValueMembers = s;
                        mychart.Series[s].ToolTip = s;
                    }

                    o++;
                }
            }
            //添加X轴绘制序列
            if (clbChartItems.CheckedItems.Count > 1)
            { mychart.Series[0].XValueMember = XName; }

            // The chart must already have a title at index 0; the table is bound last, after the
            // series are set up.
            mychart.Titles[0].Text = strChartHeader;
            mychart.DataSource = mydt;
            mychart.DataBind();

        }

        //比较型图表两个数据集传入
        public void drawthanchart(DataVisualization.Charting.Chart mychart, DataTable mydt, DataTable mydt2, string strChartHeader, string strChartHeader2)
        {
            // Needs two existing titles and chart area 0. Column 1 of each table becomes one
            // series plotted against 1, 2, 3 in row order, styled by SetSeriesStyle with indexes 0
            // and 1.
            mychart.Titles[0].Text = strChartHeader;
            mychart.Titles[1].Text = strChartHeader2;
            mychart.Series.Clear();

            DataVisualization.Charting.Series s1 = SetSeriesStyle(0);//设置序列
            DataVisualization.Charting.Series s2 = SetSeriesStyle(1);//设置序列

            int i = 1;
            double _i = 1;
            int maxY = 1;
            bool bR1, bR2;

            foreach (DataRow dr in mydt.Rows)
            {
                s1.Points.AddXY(i, dr[1].ToString());
                bR1 = double.TryParse(dr[1].ToString(), out _i);
                // maxY starts at 1 and is raised to 1.5 times (truncated) any value that exceeds
                // it: values 10, 12, 20 give 15 after 10, stay at 15 for 12, and become 30 after
                // 20. Values that do not parse as numbers are still plotted but ignored here.
                if (bR1) { if (_i > maxY) { maxY = (int)(_i * 1.5); } }
                i++;
            }

            i = 1;
            foreach (DataRow dr in mydt2.Rows)
            {
                s2.Points.AddXY(i, dr[1].ToString());
                bR2 = double.TryParse(dr[1].ToString(), out _i);
                if (bR2) { if (_i > maxY) { maxY = (int)(_i * 1.5); } }
                i++;

            }
            // The Y axis top is fixed to that result for both series.
            mychart.ChartAreas[0].AxisY.Maximum = maxY;
            mychart.Series.Add(s1);
            mychart.Series.Add(s2);
            mychart.DataBind();
        }


        /// <summary>
        /// chart控件通用样式设置
        /// </summary>
        /// <param name="i">第几个曲线</param>
        /// <returns></returns>
        public DataVisualization.Charting.Series SetSeriesStyle(int i)
        {
            // The series name embeds i + 1, so index 0 produces the name with 1.
            DataVisualization.Charting.Series newSeries = new DataVisualization.Charting.Series(string.Format("第{0}组数据", i + 1));

            //程序具有边框
            newSeries.ChartType = DataVisualization.Charting.SeriesChartType.Line;
            newSeries.BorderColor = System.Drawing.Color.FromArgb(180, 26, 59, 105);
            newSeries.BorderWidth = 3;
            newSeries.ShadowColor = System.Drawing.Color.Black;
            newSeries.ShadowOffset = 2;
            newSeries.IsVisibleInLegend = true;
            newSeries.IsValueShownAsLabel = false;
            newSeries.MarkerStyle = DataVisualization.Charting.MarkerStyle.Circle;
            newSeries.MarkerSize = 3;

            // Only indexes 0, 1 and 2 get a fixed color; any other index keeps the default Color.
            switch (i)
            {
                case 0:
                    newSeries.Color = System.Drawing.Color.FromArgb(220, 65, 140, 240);
                    break;
                case 1:
                    newSeries.Color = System.Drawing.Color.FromArgb(220, 224, 64, 10);
                    break;
                case 2:
                    newSeries.Color = System.Drawing.Color.FromArgb(220, 120, 150, 20);
                    break;
            }
            return newSeries;
        }

        //绘制线型图后，需要修改自定义序列的线型,在别处调用
        public void SetSeriesYChartType(DataVisualization.Charting.Chart chart1, CheckedListBox clbChartItems, string strChartType)
        {
            try
            {
                // The series is found by the name selected in clbChartItems and its type parsed
                // case-insensitively from strChartType, so line and Line both give
                // SeriesChartType.Line. No selection, an unknown type name or a missing series
                // ends in the warning below.
                string strSeriesName = clbChartItems.SelectedItem.ToString();
                chart1.Series[strSeriesName].ChartType = (DataVisualization.Charting.SeriesChartType)Enum.Parse(typeof(DataVisualization.Charting.SeriesChartType), strChartType, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show("该图表序列的图表类型设置有误,请检查你的选择是否正确?错误提示:" + ex.Message, "软件提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        //无论是单据汇报还是业务汇报都需要转换成标准数量
        public decimal GetUnitRate(string strOldUnit, string strNewUnit)
        {
            decimal decRate;
            // Looks up the rate for turning strOldUnit into strNewUnit, with the new unit in
            // ItemClass and the old unit in Item. A blank value means no rate is set and 1 is
            // returned; a stored 1000 is returned as 1000. A non-numeric value makes ToDecimal
            // throw, which is not caught here.
            string strRate = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='" + EscapeSql(strNewUnit) + "' and Item='" + EscapeSql(strOldUnit) + "'");
            if (string.IsNullOrEmpty(strRate.Trim()))
            {
                return 1;
            }
            decRate = Convert.ToDecimal(strRate);
            return decRate;
        }

        #region 图片处理
        public Bitmap ResizeImage(Bitmap bmp, int newW, int newH, int Mode)
        {
            try
            {
                // Draws the whole source stretched to exactly newW by newH, so the aspect ratio is
                // not kept: a 200×100 image resized to 50×50 shrinks four times across but only
                // twice down. Any failure, such as a zero size, returns null.
                Bitmap b = new Bitmap(newW, newH);
                Graphics g = Graphics.FromImage(b);
                // 插值算法的质量   
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                //准备绘制目标图像
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                return null;
            }
        }

        public Bitmap Cut(Bitmap b, int StartX, int StartY, int iWidth, int iHeight)
        {
            // Returns null for a null bitmap or a start point outside it; a region running past
            // the right or bottom edge is clipped. Example: a 100×80 bitmap cut at (90, 10) with
            // size 20×20 gives a 10×20 result.
            if (b == null)
            {
                return null;
            }

            int w = b.Width;
            int h = b.Height;

            if (StartX >= w || StartY >= h)
            {
                return null;
            }

            if (StartX + iWidth > w)
            {
                iWidth = w - StartX;
            }

            if (StartY + iHeight > h)
            {
                iHeight = h - StartY;
            }

            try
            {
                // The copy is 24-bit RGB, so any transparency in the source is lost; a failure
                // returns null.
                Bitmap bmpOut = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb);

                Graphics g = Graphics.FromImage(bmpOut);
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(StartX, StartY, iWidth, iHeight), GraphicsUnit.Pixel);
                g.Dispose();

                return bmpOut;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        //发送邮件
        public void Sendmail(string strSubject, string strBody)
        {
            try
            {

                // Sends one plain-text, high-priority message with a UTF-8 body; sender,
                // recipients and SMTP settings are read from tb_S_Setting on each call, and
                // success or failure is reported only by message boxes.
                string strFrom = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='FromMail'");
                string strTo = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='ToMail'");
                string strCc = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='CcMail'");
                string strBcc = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='BccMail'");
                MailMessage mMailM = new MailMessage();

                MailAddress mSender = new MailAddress(strFrom);

                mMailM.From = mSender;
                // MailAddressCollection.Add accepts several comma-separated addresses, so ToMail,
                // CcMail and BccMail may each hold a list; empty Cc and Bcc values are skipped.
                mMailM.To.Add(strTo);

                if (!string.IsNullOrEmpty(strCc))
                {
                    mMailM.CC.Add(strCc);
                }
                if (!string.IsNullOrEmpty(strBcc))
                {
                    mMailM.Bcc.Add(strBcc);
                }

                mMailM.Subject = strSubject;
                mMailM.Body = strBody;
                mMailM.BodyEncoding = System.Text.Encoding.UTF8;
                mMailM.IsBodyHtml = false;
                mMailM.Priority = MailPriority.High;



                // These initial values are replaced from tb_S_Setting below, before the client is
                // built.
                string strSmtpHost = "smtp.163.com";
                int intSmtpPort = 25;
                string strSmtpUser = "mailer@mail.example";
                string strSmtpPsw = "<SMTP_PASSWORD>";

                string strSmtpSlEnable = "N";

                strSmtpHost = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='SmtpIP'");
                // SmtpPort must be stored as a number.
                intSmtpPort = db.RunProcExecScalarToInt("select ItemValue from tb_S_Setting where Item='SmtpPort'");
                strSmtpSlEnable = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='SmtpEnableSSL'");
                strSmtpUser = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='SmtpUser'");
                strSmtpPsw = db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='SmtpPwd'");

                SmtpClient sc = new SmtpClient(strSmtpHost, intSmtpPort);//指定发送邮件的服务器地址或IP,默认端口25

                //用户名/密码验证
                sc.Credentials = (ICredentialsByHost)new NetworkCredential(strSmtpUser, strSmtpPsw);

                //邮箱SSL验证设置项
                if (strSmtpSlEnable == "Y")
                {
                    sc.EnableSsl = true;
                }
                else { sc.EnableSsl = false; }


                sc.Send(mMailM);//发送    


                System.Windows.Forms.MessageBox.Show("邮件发送成功！", "软件提示");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("邮件发送失败,请检查邮件设置！"+ex.Message, "软件提示");
            }
        }




    }
}
