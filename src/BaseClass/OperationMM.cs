/*
 * Data access and grid helpers for a goods catalogue kept in SQL Server, plus read-only lookups in
 * two outside systems called U8 and EAM. Each method builds one SQL text and hands it to the
 * shared db helper. Values go in either as parameters made by MakeInParam, or inline after
 * escaping by SqlLiteral and SqlColumnName. cPart carries one goods record into the insert and
 * update methods. Grid columns are laid out from rows in tb_M_DgvList. New code numbers are built
 * by GetFinalNo, which calls GetiNo and then GetiToStrNo.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace IMS.BaseClass
{
    /// <summary>
    /// Holds no state of its own beyond the db and commUse helpers, so every call goes to the
    /// database afresh. Callers create an instance and call its methods; results come back as
    /// DataSets, scalars or whatever db.RunProc returns.
    /// </summary>
    internal class OperationMM
    {
        /// <summary>
        /// One goods record as passed to the insert and update methods below. Every string starts
        /// as an empty string rather than null, so a field the caller never sets is sent as an
        /// empty value, not a database NULL. Each method reads only the properties that its own SQL
        /// lists.
        /// </summary>
        public class cPart
        {
            public string GoID { get { return iGoID; } set { iGoID = value; } }
            public string GoName { get { return iGoName; } set { iGoName = value; } }
            public string PartDescNo { get { return iPartDescNo; } set { iPartDescNo = value; } }
            public bool IsYCL { get { return iIsYCL; } set { iIsYCL = value; } }
            public string UnitGroupCode { get { return iUnitGroupCode; } set { iUnitGroupCode = value; } }
            public string UnitCode { get { return iUnitCode; } set { iUnitCode = value; } }
            public string UnitName { get { return iUnitName; } set { iUnitName = value; } }
            public string SubClassCode { get { return iSubClassCode; } set { iSubClassCode = value; } }
            public string PartName { get { return iPartName; } set { iPartName = value; } }
            public string PartNo { get { return iPartNo; } set { iPartNo = value; } }
            public string PartSpecs { get { return iPartSpecs; } set { iPartSpecs = value; } }
            public string PartSpecsNo { get { return iPartSpecsNo; } set { iPartSpecsNo = value; } }

            public string Specs1 { get { return iSpecs1; } set { iSpecs1 = value; } }
            public string Specs1No { get { return iSpecs1No; } set { iSpecs1No = value; } }
            public string Specs2 { get { return iSpecs2; } set { iSpecs2 = value; } }
            public string Specs2No { get { return iSpecs2No; } set { iSpecs2No = value; } }
            public string Specs3 { get { return iSpecs3; } set { iSpecs3 = value; } }
            public string Specs3No { get { return iSpecs3No; } set { iSpecs3No = value; } }
            public string Specs4 { get { return iSpecs4; } set { iSpecs4 = value; } }
            public string Specs4No { get { return iSpecs4No; } set { iSpecs4No = value; } }
            public string Specs5 { get { return iSpecs5; } set { iSpecs5 = value; } }
            public string Specs5No { get { return iSpecs5No; } set { iSpecs5No = value; } }
            public string Specs6 { get { return iSpecs6; } set { iSpecs6 = value; } }
            public string Specs6No { get { return iSpecs6No; } set { iSpecs6No = value; } }
            public string Specs7 { get { return iSpecs7; } set { iSpecs7 = value; } }
            public string Specs7No { get { return iSpecs7No; } set { iSpecs7No = value; } }
            public string Specs8 { get { return iSpecs8; } set { iSpecs8 = value; } }
            public string Specs8No { get { return iSpecs8No; } set { iSpecs8No = value; } }
            public string Specs9 { get { return iSpecs9; } set { iSpecs9 = value; } }
            public string Specs9No { get { return iSpecs9No; } set { iSpecs9No = value; } }
            public string Specs10 { get { return iSpecs10; } set { iSpecs10 = value; } }
            public string Specs10No { get { return iSpecs10No; } set { iSpecs10No = value; } }

            public string U8Code { get { return iU8Code; } set { iU8Code = value; } }
            /// <summary>
            /// StID reads and writes the backing field iSTCode, not a field with the same name as
            /// the property.
            /// </summary>
            public string StID { get { return iSTCode; } set { iSTCode = value; } }
            public string PoCode { get { return iPoCode; } set { iPoCode = value; } }
            public string Position { get { return iPosition; } set { iPosition = value; } }
            public string TaxRate { get { return iTaxRate; } set { iTaxRate = value; } }
            public string ImpTaxRate { get { return iImpTaxRate; } set { iImpTaxRate = value; } }
            public string ExpTaxRate { get { return iExpTaxRate; } set { iExpTaxRate = value; } }
            public string Remark { get { return iRemark; } set { iRemark = value; } }
            public string Pic1Path { get { return iPic1Path; } set { iPic1Path = value; } }
            public string Pic2Path { get { return iPic2Path; } set { iPic2Path = value; } }
            public string Pic3Path { get { return iPic3Path; } set { iPic3Path = value; } }

            public bool IsUse { get { return iIsUse; } set { iIsUse = value; } }
            public bool IsUpdateU8 { get { return iIsUpdateU8; } set { iIsUpdateU8 = value; } }
            public bool IsUpdateEAM { get { return iIsUpdateEAM; } set { iIsUpdateEAM = value; } }
            public bool IsCheck { get { return iIsCheck; } set { iIsCheck = value; } }
            public string Recorder { get { return iRecorder; } set { iRecorder = value; } }
            public DateTime RecordTime { get { return iRecordTime; } set { iRecordTime = value; } }
            public string Editer { get { return iEditer; } set { iEditer = value; } }
            public DateTime EditTime { get { return iEditTime; } set { iEditTime = value; } }
            public string Auditor { get { return iAuditor; } set { iAuditor = value; } }
            public DateTime AuditTime { get { return iAuditTime; } set { iAuditTime = value; } }

            /// <summary>
            /// Backing fields for the properties above. The empty-string defaults keep MakeInParam
            /// from ever receiving a null string from an unset property.
            /// </summary>
            private string iGoID = "";
            private string iGoName = "";
            private string iPartDescNo = "";
            private bool iIsYCL;
            private string iUnitGroupCode = "";
            private string iUnitCode = "";
            private string iUnitName = "";
            private string iSubClassCode = "";
            private string iPartName = "";
            private string iPartNo = "";
            private string iPartSpecs = "";
            private string iPartSpecsNo = "";
            private string iSpecs1 = "";
            private string iSpecs1No = "";
            private string iSpecs2 = "";
            private string iSpecs2No = "";
            private string iSpecs3 = "";
            private string iSpecs3No = "";
            private string iSpecs4 = "";
            private string iSpecs4No = "";
            private string iSpecs5 = "";
            private string iSpecs5No = "";
            private string iSpecs6 = "";
            private string iSpecs6No = "";
            private string iSpecs7 = "";
            private string iSpecs7No = "";
            private string iSpecs8 = "";
            private string iSpecs8No = "";
            private string iSpecs9 = "";
            private string iSpecs9No = "";
            private string iSpecs10 = "";
            private string iSpecs10No = "";

            private string iU8Code = "";
            private string iSTCode = "";
            private string iPoCode = "";
            private string iPosition = "";
            private string iTaxRate = "";
            private string iImpTaxRate = "";
            private string iExpTaxRate = "";
            private string iRemark = "";
            private string iPic1Path = "";
            private string iPic2Path = "";
            private string iPic3Path = "";

            /// <summary>
            /// A new record is in use, with both update flags set and not yet checked. InsertParts,
            /// InsertGoods and InsertReqGoods never send IsUpdateU8, IsUpdateEAM or IsCheck, so in
            /// those inserts the table's own defaults apply to these columns instead.
            /// </summary>
            private bool iIsUse = true;
            private bool iIsUpdateU8 = true;
            private bool iIsUpdateEAM = true;
            private bool iIsCheck = false;
            private string iRecorder = "";
            /// <summary>
            /// Each time field takes DateTime.Now when the cPart is constructed, not when it is
            /// saved. A cPart built and saved a minute later records the construction time, unless
            /// the caller sets RecordTime, EditTime or AuditTime itself.
            /// </summary>
            private DateTime iRecordTime = System.DateTime.Now;
            private string iEditer = "";
            private DateTime iEditTime = System.DateTime.Now;



            private string iAuditor = "";
            private DateTime iAuditTime = System.DateTime.Now;

        }

        /// <summary>
        /// Every OperationMM builds its own DataBase helper. All queries in this class go through
        /// it, and so do the two connection-string lookups for the outside readers.
        /// </summary>
        DataBase db = new DataBase();
        CommonUse commUse = new CommonUse();

        #region 公用
        public string txtReplaceString(string s)
        {
            // An empty separator array makes String.Split break on whitespace characters. With
            // RemoveEmptyEntries, runs of spaces leave no empty pieces, so "a  b" splits into "a"
            // and "b".
            string[] stringSeparators = new string[] { };
            string[] sArray = s.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            string str1 = "";
            int i;
            for (i = 0; i <= sArray.Length - 1; i++)
            {
                if (sArray[i] != "")
                {
                    str1 = str1 + sArray[i].ToString().Trim();
                }
            }
            // By this point the joined pieces contain no whitespace, so this Trim changes nothing;
            // the replacements below run on the whitespace-free text.
            str1 = str1.Trim();
            str1 = str1.Replace("'", "");
            str1 = str1.Replace("‘", "");
            str1 = str1.Replace("＂", "");
            str1 = str1.Replace("“", "");
            str1 = str1.Replace("”", "");
            str1 = str1.Replace("，", ",");
            str1 = str1.Replace("。", ".");
            // The verbatim literal @"""" is a single ASCII double quote, so "x"y" becomes x/y.
            // Straight double quotes turn into slashes here rather than being removed like the
            // curly ones.
            str1 = str1.Replace(@"""","/");
            str1 = str1.Replace("：", ":");

            str1 = str1.Replace("（", "(");
            str1 = str1.Replace("）", ")");
            return str1;
        }

        /// <summary>
        /// Same clean-up as txtReplaceString, except that inner spaces are kept and only the ends
        /// are trimmed. For example, " a 'b' " becomes "a b".
        /// </summary>
        public string txtReplaceWithSpaceString(string s)
        {
            string str1 = "";
            str1 = s.Trim();
            str1 = str1.Replace("'", "");
            str1 = str1.Replace("‘", "");
            str1 = str1.Replace("＂", "");
            str1 = str1.Replace("“", "");
            str1 = str1.Replace("”", "");
            str1 = str1.Replace("，", ",");
            str1 = str1.Replace("。", ".");
            // In this variant a backslash becomes a forward slash, where txtReplaceString turns a
            // straight double quote into a slash instead.
            str1 = str1.Replace(@"\", "/");
            str1 = str1.Replace("：", ":");

            str1 = str1.Replace("（", "(");
            str1 = str1.Replace("）", ")");
            return str1;
        }
        /// <summary>
        /// Turns free text into a LIKE pattern by replacing each separator with the % wildcard. For
        /// example, "bolt M8+zinc" becomes "bolt%M8%zinc", which matches any text holding those
        /// parts in that order.
        /// </summary>
        public string txtReplaceFindKey(string s)
        {
            string str1 = "";
            str1 = s.Trim();
            str1 = str1.Replace(" ", "%");
            str1 = str1.Replace("+", "%");
            str1 = str1.Replace("，", "%");
            str1 = str1.Replace(";", "%");
            str1 = str1.Replace(@"/", "%");
            // This step comes after the slash-to-% step, so a backslash ends as "/" and is not
            // made a wildcard. For example, "a\b" gives "a/b".
            str1 = str1.Replace(@"\", "/");
            return str1;
        }

        /// <summary>
        /// Escapes a value for use inside single quotes in SQL Server by doubling each quote, and
        /// turns null into an empty string. For example, it's becomes it''s. LIKE wildcards such as
        /// % and _ are left as they are.
        /// </summary>
        private static string SqlLiteral(string s)
        {
            return (s ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Wraps a column name in brackets after trimming it, doubling any closing bracket. For
        /// example, " a]b " becomes [a]]b]. This lets a caller-chosen column name be placed in the
        /// SQL text.
        /// </summary>
        private static string SqlColumnName(string name)
        {
            return "[" + (name ?? "").Trim().Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Saves a column width for grid layout metadata. The filter is only on FieldName, so every
        /// tb_M_DgvList row with that field name gets the width, whichever table list it belongs
        /// to.
        /// </summary>
        public int DataGridViewSetWidth(string FieldName, int DataGridView_width)
        {
            SqlParameter[] parms = { db.MakeInParam("@Width", SqlDbType.Int, 4, DataGridView_width)
                                     ,db.MakeInParam("@FieldName", SqlDbType.NVarChar, 255, FieldName)
                                   };
            return db.RunProc("update tb_M_DgvList set Width=@Width where FieldName=@FieldName", parms);
        }
        /// <summary>
        /// Stores visibility as the text from Boolean.ToString, which is "True" or "False". Both
        /// grid binders read it back with Convert.ToBoolean, and that accepts exactly these forms.
        /// </summary>
        public int DataGridViewSetVisible(string FieldName, bool check)
        {
            SqlParameter[] parms = { db.MakeInParam("@Visible", SqlDbType.NVarChar, 10, Convert.ToBoolean(check).ToString())
                                     ,db.MakeInParam("@FieldName", SqlDbType.NVarChar, 255, FieldName)
                                   };
            return db.RunProc("update tb_M_DgvList set Visible=@Visible where FieldName=@FieldName", parms);

           
        }

        /// <summary>
        /// Binds the table first and lets the grid generate its own columns. It then overlays
        /// header text, width and visibility from the metadata on each column that exists. Metadata
        /// rows naming a field that has no matching column are skipped.
        /// </summary>
        public void DataBindGridViewListOld(DataGridView dgvName, DataTable P_dsPart,string strTableName)
        {
            // The grid is hidden while its columns are being adjusted and shown again at the end.
            // An exception partway through leaves it hidden.
            dgvName.Visible = false;


            dgvName.DataSource = P_dsPart.DefaultView;
         
            // Reads the metadata table by the name that GetDataGridViewList gives its DataSet
            // table, so both names must stay the same.
            DataTable dtTemp = GetDataGridViewList(strTableName).Tables["tb_M_DgvList"];

            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
                string strFieldName = dtTemp.Rows[i]["FieldName"].ToString();
                
                if (dgvName.Columns[strFieldName]!=null)
                {
                    dgvName.Columns[strFieldName].HeaderText = dtTemp.Rows[i]["FieldDesc"].ToString();
                    // Width must parse as a 16-bit integer and Visible must be "True" or "False".
                    // Any other stored value throws here.
                    dgvName.Columns[strFieldName].Width = Convert.ToInt16(dtTemp.Rows[i]["Width"].ToString());
                    dgvName.Columns[strFieldName].Visible = Convert.ToBoolean(dtTemp.Rows[i]["Visible"].ToString());
                }              
            }
            // The first column is always hidden, whatever the metadata says, so the grid must have
            // at least one column at this point.
            dgvName.Columns[0].Visible = false;
            dgvName.Visible = true;

        }

        /// <summary>
        /// Rebuilds the grid's columns from metadata before binding the data. Columns are created
        /// in the order the metadata rows come back, and each is bound to the data column of the
        /// same name through DataPropertyName.
        /// </summary>
        public void DataBindGridViewList(DataGridView dgvName, DataTable P_dsPart, string strTableName)
        {
            // Unbinding and clearing first removes columns left over from an earlier table, so two
            // calls in a row for different tables don't mix their columns.
            dgvName.DataSource = null;
            dgvName.Columns.Clear();
           
            dgvName.Visible = false;
            string strFieldName;
            string strFieldType;
            
            DataTable dt = GetDataGridViewList(strTableName).Tables["tb_M_DgvList"];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strFieldName = dt.Rows[i]["FieldName"].ToString();
                // The type name is lowercased so "BIT", "Bit" and "bit" all choose the checkbox
                // column below.
                strFieldType = (dt.Rows[i]["FieldType"].ToString()).ToLower();
                
                if (strFieldName != null)
                {

                    // A field whose type is bit gets a checkbox column. Every other type,
                    // including dates and numbers, gets a plain text box column.
                    if (strFieldType == "bit")
                    {
                        DataGridViewCheckBoxColumn dcol = new DataGridViewCheckBoxColumn();
                        dcol.Name = strFieldName;
                        dcol.DataPropertyName = strFieldName;
                        dcol.HeaderText = dt.Rows[i]["FieldDesc"].ToString();
                        dcol.Width = Convert.ToInt16(dt.Rows[i]["Width"].ToString());
                        dcol.Visible = Convert.ToBoolean(dt.Rows[i]["Visible"].ToString());
                        dgvName.Columns.Add(dcol);
                    }
                    else
                    {
                        DataGridViewTextBoxColumn dcol = new DataGridViewTextBoxColumn();
                        dcol.Name = strFieldName;
                        dcol.DataPropertyName = strFieldName;
                        dcol.HeaderText = dt.Rows[i]["FieldDesc"].ToString();
                        dcol.Width = Convert.ToInt16(dt.Rows[i]["Width"].ToString());
                        dcol.Visible = Convert.ToBoolean(dt.Rows[i]["Visible"].ToString());
                        dgvName.Columns.Add(dcol);
                    }
                    
                }
            }
            // Binding happens only after all columns exist, so each data column meets its matching
            // DataPropertyName column.
            dgvName.DataSource = P_dsPart.DefaultView;
            dgvName.Visible = true;
        }
        #endregion

        /// <summary>
        /// Deletes every user except the one whose UserID is 'admin', so that account survives the
        /// reset.
        /// </summary>
        public int ResetUserInfo()
        {
            return db.RunProc("delete from tb_S_User where UserID!='admin'");
        }

        /// <summary>
        /// TRUNCATE empties the whole table and, in SQL Server, restarts its identity numbering.
        /// Methods below that use DELETE instead keep numbering from where it was.
        /// </summary>
        public int ResetDeptInfo()
        {
            return db.RunProc("truncate table tb_P_Department");
        }

        public int ResetLoginInfo()
        {
            return db.RunProc("truncate table tb_S_Login");
        }

        /// <summary>
        /// Empties the goods master completely. Unlike ResetGoodsCodeDelInfo and
        /// ResetGoodsCodeReqInfo, this restarts the identity values of tb_M_Goods.
        /// </summary>
        public int ResetGoodsCodeInfo()
        {
            return db.RunProc("truncate table tb_M_Goods");
        }
        /// <summary>
        /// Clears the backup rows written by BackupDelParts, which GetDataSetDelPart lists.
        /// </summary>
        public int ResetGoodsCodeDelInfo()
        {
            return db.RunProc("delete from tb_M_DelGoods");
        }
        /// <summary>
        /// Clears the request rows added by InsertReqGoods, including ones already marked checked.
        /// </summary>
        public int ResetGoodsCodeReqInfo()
        {
            return db.RunProc("delete from tb_M_ReqGoods");
        }

        /// <summary>
        /// Runs both statements in one batch: the value table is truncated and the name table is
        /// emptied with DELETE.
        /// </summary>
        public int ResetItemValueInfo()
        {
            return db.RunProc(@"truncate table tb_M_ItemValue
                             delete from tb_M_ItemName
                            ");
        }
        /// <summary>
        /// Empties both the PO and ST tables in one batch. tb_M_ST is the warehouse list managed by
        /// InsertST, UpdateST and DeleteST.
        /// </summary>
        public int ResetSTPOInfo()
        {
            return db.RunProc(@"truncate table tb_M_PO
                             truncate table tb_M_ST                             
                            ");
        }
        
        /// <summary>
        /// Keeps only the class row whose SubClassCode is '0' and deletes every other class.
        /// </summary>
        public int ResetClassInfo()
        {
            return db.RunProc("delete from tb_M_SubClass where SubClassCode!='0'");
        }
        
        public int ResetUnitInfo()
        {
            return db.RunProc("delete from tb_M_Unit");
        }

        /// <summary>
        /// Returns every class row together with its parent's ClassCode, sorted by code. As text,
        /// "01" sorts before "0101" and "02".
        /// </summary>
        public DataSet TreeFill()
        {
            return db.GetDataSet("select SubClassCode,SubClassName,ClassCode from tb_M_SubClass order by SubClassCode", "tb_M_SubClass");
        }

         /// <summary>
         /// Reads the layout metadata used by both grid binders. It matches any table name that
         /// contains the argument: "Goods" finds rows for "tb_M_Goods" and also for "tb_M_ReqGoods"
         /// and "tb_M_DelGoods".
         /// </summary>
         public DataSet GetDataGridViewList(string strTableName)
        {
            // SqlLiteral escapes quotes only, so a % or _ in strTableName acts as a wildcard
            // inside the LIKE pattern.
            return db.GetDataSet("select FieldName,FieldType,FieldDesc,Width,Visible,Place from tb_M_DgvList where TableName like '%"+SqlLiteral(strTableName)+"%'", "tb_M_DgvList");
        }
        #region tb_M_Goods

        /// <summary>
        /// Counts all goods rows, in use or not.
        /// </summary>
        public int GetPartCount()
        {
            return db.RunProcExecScalarToInt("select count(1) from tb_M_Goods");
        }

        public DataSet GetDataSetPart()
        {
            return db.GetDataSet("select * from tb_M_Goods ORDER BY GoID ", "tb_M_Goods");
        }
        /// <summary>
        /// Returns the 30 rows with the highest ID, newest ID first.
        /// </summary>
        public DataSet GetDataSetPartTop30()
        {
            return db.GetDataSet("select top 30 * from tb_M_Goods order by ID Desc", "tb_M_Goods");
        }
        public DataSet GetDataSetDelPart()
        {
            return db.GetDataSet("select * from tb_M_DelGoods ORDER BY ID Desc ", "tb_M_DelGoods");
        }
        
        /// <summary>
        /// Contains-search on a column the caller picks by name. For example, findTitle "PartName"
        /// and findContent "bolt" give PartName like '%bolt%'. An empty findContent matches every
        /// row where the column is not NULL.
        /// </summary>
        public DataSet GetDataSetPart(string findTitle, string findContent)
        {
            return db.GetDataSet("select * from tb_M_Goods where " + SqlColumnName(findTitle) + " like '%" + SqlLiteral(findContent) + "%' ", "tb_M_Goods");
        }
        
        /// <summary>
        /// BETWEEN includes both ends. The two values go in as quoted text and SQL Server converts
        /// them to the column's type, so their format must be one the server can convert.
        /// </summary>
        public DataSet GetDataSetPartByDate(string findTitle, string dt1, string dt2)
        {
            return db.GetDataSet("select * from tb_M_Goods where " + SqlColumnName(findTitle) + " between '" + SqlLiteral(dt1) + "' and  '" + SqlLiteral(dt2) + "'", "tb_M_Goods");
        }

        /// <summary>
        /// strWhere goes into the SQL exactly as given, so it must be empty or a complete clause
        /// that starts with "where". Ordering by GoID is always added after it.
        /// </summary>
        public DataSet GetDataSetPart_ByWhere(string strWhere)
        {
            return db.GetDataSet("select * from tb_M_Goods " + strWhere+" order by GoID" , "tb_M_Goods");
        }

        /// <summary>
        /// Adds an in-use filter to the contents search. The bool becomes 'True' or 'False' in the
        /// SQL text, and SQL Server converts those strings to bit 1 or 0.
        /// </summary>
        public DataSet GetDataSetPart(string findTitle, string findContent,bool IsUse)
        {
            return db.GetDataSet("select * from tb_M_Goods where " + SqlColumnName(findTitle) + " like '%" + SqlLiteral(findContent) + "%' and IsUse='" + IsUse + "'  ", "tb_M_Goods");
        }

        /// <summary>
        /// Same filter as the overload above, but sorted by GoID. Columns are returned under
        /// display aliases, so callers must read them by the alias names, not by the table's column
        /// names.
        /// </summary>
        public DataSet GetDataSetPartForBOM(string findTitle, string findContent, bool IsUse)
        {
            return db.GetDataSet("select ID as [序号],SubClassCode as [分类],GoID as [物资编码],GoName as [物资描述],PartName as [物资名称],PartSpecs as [规格型号],UnitName as [计量单位],IsUse as [是否在用],StID as [仓库代码],PoCode as [货位代码],Remark as [备注],Position as [货位名称],UnitGroupCode as [计量单位组编码],UnitCode as [计量单位编码],U8Code as [物资代码]   from tb_M_Goods where " + SqlColumnName(findTitle) + " like '%" + SqlLiteral(findContent) + "%' and IsUse='" + IsUse + "'  Order by GoID  ", "tb_M_Goods");
        }

        /// <summary>
        /// Prefix match on the class code, so code "01" returns goods in "01" and in every code
        /// that begins with "01", such as "0101".
        /// </summary>
        public DataSet GetDataSetBasePart_byClass(string ClassCode)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode like '" + SqlLiteral(ClassCode) + "%' ORDER BY GoID ", "tb_M_Goods");
        }
        /// <summary>
        /// Exact class match, largest GoID first. The ASC variant below returns the same rows in
        /// the opposite order.
        /// </summary>
        public DataSet GetDataSetBasePart_bySubClassDesc(string SubClassCode)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode ='" + SqlLiteral(SubClassCode) + "' ORDER BY GoID  DESC", "tb_M_Goods");
        }
        public DataSet GetDataSetBasePart_bySubClassASC(string SubClassCode)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SqlLiteral(SubClassCode) + "' ORDER BY GoID ", "tb_M_Goods");
        }
        /// <summary>
        /// Exact match on PartName across all classes. Goods in other classes with the same name
        /// are included.
        /// </summary>
        public DataSet GetDataSetPart_byPartName(string PN)
        {
            return db.GetDataSet("select * from tb_M_Goods where PartName='" + SqlLiteral(PN) + "' ORDER BY GoID ", "tb_M_Goods");
        }
        public DataSet GetDataSetPart_byPartName(string SubClassCode, string PN)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SqlLiteral(SubClassCode) + "' and PartName='" + SqlLiteral(PN) + "' ORDER BY GoID DESC", "tb_M_Goods");
        }
        /// <summary>
        /// The byS1, byS2 and byS3 queries narrow step by step: each adds one more equality on
        /// Specs1 to Specs3 after class and name. An empty string only matches rows whose spec is
        /// also empty, not NULL.
        /// </summary>
        public DataSet GetDataSetPart_byS1(string SubClassCode, string PN, string S1)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SqlLiteral(SubClassCode) + "' and PartName='" + SqlLiteral(PN) + "' and Specs1='" + SqlLiteral(S1) + "' ORDER BY GoID DESC", "tb_M_Goods");

        }
        public DataSet GetDataSetPart_byS2(string SubClassCode, string PN, string S1, string S2)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SqlLiteral(SubClassCode) + "' and PartName='" + SqlLiteral(PN) + "' and Specs1='" + SqlLiteral(S1) + "' and Specs2='" + SqlLiteral(S2) + "' ORDER BY GoID DESC", "tb_M_Goods");
        }
        public DataSet GetDataSetPart_byS3(string SubClassCode, string PN, string S1, string S2, string S3)
        {
            return db.GetDataSet("select * from tb_M_Goods where SubClassCode='" + SqlLiteral(SubClassCode) + "' and PartName='" + SqlLiteral(PN) + "' and Specs1='" + SqlLiteral(S1) + "' and Specs2='" + SqlLiteral(S2) + "' and Specs3='" + SqlLiteral(S3) + "' ORDER BY GoID DESC", "tb_M_Goods");
        }

        /// <summary>
        /// Works out a serial number from two scalar queries. If strSqlA returns a value, that
        /// value is used as is. Only when it returns nothing is strSqlB tried, and its value is
        /// incremented. For example, A empty and B returning "7" gives 8; A returning "5" gives 5;
        /// both empty gives 1.
        /// </summary>
        public int GetiNo(string strSqlA, string strSqlB)
        {
            string strCodeMaxNo="";
            int iNo = 0;
            // The result is treated as empty when it is null or "", and only then does the code
            // fall back to strSqlB.
            strCodeMaxNo = db.RunProcExecScalarToStr(strSqlA);
            if (!string.IsNullOrEmpty(strCodeMaxNo))
            {
                // On a failed parse, TryParse sets iNo to 0. The message box appears and 0 is
                // returned.
                if (!int.TryParse(strCodeMaxNo, out iNo))
                {
                    MessageBox.Show("转换父级流水号出错！默认流水号为1，如已有编码数据，请勿随意变换规格！","软件提示");                   
                }                
            }
            else
            {
                // Fallback query. Its value is treated as the current highest number, hence the +1
                // below.
                strCodeMaxNo = db.RunProcExecScalarToStr(strSqlB);
                if (!string.IsNullOrEmpty(strCodeMaxNo))
                {
                    if (!int.TryParse(strCodeMaxNo, out iNo))
                    {
                        MessageBox.Show("转换父级流水号出错！默认流水号为1，如已有编码数据，请勿随意变换规格！", "软件提示");
                    }
                    else
                    {
                        // Next number after the current highest: "41" becomes 42.
                        iNo = iNo + 1;
                    }
                }
                else
                {
                    
                    // Neither query returned anything, so the serial starts at 1. Only iNo reaches
                    // the caller.
                    strCodeMaxNo = "01";
                    iNo = 01;
                }
            }
            return iNo;
        }

        /// <summary>
        /// Left-pads the number with zeros to the width given as text "1" to "10". For example, 7
        /// with "3" gives "007". A number wider than the width is not cut: 1234 with "2" gives
        /// "1234".
        /// </summary>
        public string GetiToStrNo(int iNo,string CodeBits)
        {
            string strNo="";
            // Any width outside "1" to "10", including null or "0", matches no case and returns an
            // empty string.
            switch (CodeBits)
            {
                case "1":
                    strNo = string.Format("{0:0}", iNo);
                    break;
                case "2":
                    strNo = string.Format("{0:00}", iNo);
                    break;
                case "3":
                    strNo = string.Format("{0:000}", iNo);
                    break;
                case "4":
                    strNo = string.Format("{0:0000}", iNo);
                    break;
                case "5":
                    strNo = string.Format("{0:00000}", iNo);
                    break;
                case "6":
                    strNo = string.Format("{0:000000}", iNo);
                    break;
                case "7":
                    strNo = string.Format("{0:0000000}", iNo);
                    break;
                case "8":
                    strNo = string.Format("{0:00000000}", iNo);
                    break;
                case "9":
                    strNo = string.Format("{0:000000000}", iNo);
                    break;
                case "10":
                    strNo = string.Format("{0:0000000000}", iNo);
                    break;
            }
            return strNo;
        }

        /// <summary>
        /// Builds one segment of a code from row x of a rule table. Column 4 picks the segment
        /// type, column 5 the digit width, and column 12 which query pair supplies the serial.
        /// </summary>
        public string GetFinalNo(string[,] arrRule, int x, string strItemSetValue, string strSqlA, string strSqlB, string strSqlC, string strSqlD)
        {
            string strNo = "";
            int iNo=0;
            string strCodeBits;
            string strItemSetValueParent;
            // arrRule must have at least 13 columns, because index 12 is read here.
            strCodeBits = arrRule[x, 5];
            strItemSetValueParent = arrRule[x, 12]; 
            // Type "1" is a generated serial number; type "2" is the fixed value passed in; any
            // other type gives an empty segment.
            switch (arrRule[x,4])
            {
                case "1":
                    if (strItemSetValueParent == "0")
                    {
                        iNo = GetiNo(strSqlA, strSqlB);
                    }
                    // A column-12 value of "0" uses queries A and B; "1" uses C and D. For any
                    // other value iNo stays 0 and is formatted as zeros. Example: type "1", flag
                    // "0", width "3", A empty and B returning "41" gives "042".
                    if (strItemSetValueParent == "1")
                    {
                        iNo = GetiNo(strSqlC, strSqlD);
                    }
                    strNo = GetiToStrNo(iNo, strCodeBits);
                    break; ;
                case "2":
                   
                    // Type "2" returns strItemSetValue unchanged, without padding and without
                    // running any query.
                    strNo = strItemSetValue;
                    break; ;
                default:
                    strNo = "";
                    break;

            }
            return strNo;
        }

        
        /// <summary>
        /// Inserts a goods row with only three spec pairs. PartDescNo, PartSpecsNo, Specs4 to
        /// Specs10 and the picture paths are not in the column list, so the table's defaults fill
        /// them. InsertGoods writes the full set.
        /// </summary>
        public int InsertParts(cPart part)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, part.GoID)
                                     ,db.MakeInParam("@GoName", SqlDbType.NVarChar, 255, part.GoName)     
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 10, part.UnitGroupCode)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 10, part.UnitCode)
                                     ,db.MakeInParam("@UnitName", SqlDbType.NVarChar, 10, part.UnitName)
                                     ,db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 10, part.SubClassCode)
                                     ,db.MakeInParam("@PartName", SqlDbType.NVarChar, 60, part.PartName)
                                     ,db.MakeInParam("@PartSpecs", SqlDbType.NVarChar, 60, part.PartSpecs)                                    
                                     ,db.MakeInParam("@PartNo", SqlDbType.NVarChar, 50, part.PartNo)

                                     ,db.MakeInParam("@Specs1", SqlDbType.NVarChar, 50, part.Specs1)
                                     ,db.MakeInParam("@Specs1No", SqlDbType.NVarChar, 10, part.Specs1No)
                                     ,db.MakeInParam("@Specs2", SqlDbType.NVarChar, 50, part.Specs2)
                                     ,db.MakeInParam("@Specs2No", SqlDbType.NVarChar, 10, part.Specs2No)
                                     ,db.MakeInParam("@Specs3", SqlDbType.NVarChar, 50, part.Specs3)
                                     ,db.MakeInParam("@Specs3No", SqlDbType.NVarChar, 10, part.Specs3No)
                                     
                                     ,db.MakeInParam("@U8Code", SqlDbType.NVarChar, 50, part.U8Code)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, part.StID)
                                     ,db.MakeInParam("@PoCode", SqlDbType.NVarChar, 50, part.PoCode)
                                     ,db.MakeInParam("@Position", SqlDbType.NVarChar, 50, part.Position)
                                     ,db.MakeInParam("@TaxRate", SqlDbType.NVarChar, 50, part.TaxRate)
                                     ,db.MakeInParam("@ImpTaxRate", SqlDbType.NVarChar, 50, part.ImpTaxRate)
                                     ,db.MakeInParam("@ExpTaxRate", SqlDbType.NVarChar, 50, part.ExpTaxRate)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 100, part.Remark)

                                     ,db.MakeInParam("@IsUse", SqlDbType.Bit, 1, part.IsUse)
                                     ,db.MakeInParam("@IsYCL", SqlDbType.Bit, 1, part.IsYCL)                                     
                                     ,db.MakeInParam("@Recorder", SqlDbType.NVarChar, 10, part.Recorder)
                                     ,db.MakeInParam("@RecordTime", SqlDbType.DateTime, 8, part.RecordTime)
                                   };
            // Returns whatever db.RunProc reports. A duplicate GoID fails only if the table has a
            // constraint that forbids it, so callers can check CheckUniquePartCode first.
            return db.RunProc("INSERT INTO tb_M_Goods (GoID,GoName,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,IsUse,IsYCL,Recorder,RecordTime)  VALUES (@GoID,@GoName,@UnitGroupCode,@UnitCode,@UnitName,@SubClassCode,@PartName,@PartSpecs,@PartNo,@Specs1,@Specs1No,@Specs2,@Specs2No,@Specs3,@Specs3No,@U8Code,@StID,@PoCode,@Position,@TaxRate,@ImpTaxRate,@ExpTaxRate,@Remark,@IsUse,@IsYCL,@Recorder,@RecordTime)", parms);
        }

        /// <summary>
        /// Writes a request for a new goods item into tb_M_ReqGoods rather than the master table.
        /// It uses the same full column list as InsertGoods, so one cPart can fill either table.
        /// </summary>
        public int InsertReqGoods(cPart part)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, part.GoID)
                                     ,db.MakeInParam("@GoName", SqlDbType.NVarChar, 255, part.GoName)     
                                     ,db.MakeInParam("@PartDescNo", SqlDbType.NVarChar, 255, part.PartDescNo)     
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 10, part.UnitGroupCode)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 10, part.UnitCode)
                                     ,db.MakeInParam("@UnitName", SqlDbType.NVarChar, 10, part.UnitName)
                                     ,db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 10, part.SubClassCode)
                                     ,db.MakeInParam("@PartName", SqlDbType.NVarChar, 60, part.PartName)
                                     ,db.MakeInParam("@PartSpecs", SqlDbType.NVarChar, 60, part.PartSpecs)  
                                     ,db.MakeInParam("@PartNo", SqlDbType.NVarChar, 50, part.PartNo)
                                     ,db.MakeInParam("@PartSpecsNo", SqlDbType.NVarChar, 60, part.PartSpecsNo)

                                     ,db.MakeInParam("@Specs1", SqlDbType.NVarChar, 50, part.Specs1)
                                     ,db.MakeInParam("@Specs1No", SqlDbType.NVarChar, 10, part.Specs1No)
                                     ,db.MakeInParam("@Specs2", SqlDbType.NVarChar, 50, part.Specs2)
                                     ,db.MakeInParam("@Specs2No", SqlDbType.NVarChar, 10, part.Specs2No)
                                     ,db.MakeInParam("@Specs3", SqlDbType.NVarChar, 50, part.Specs3)
                                     ,db.MakeInParam("@Specs3No", SqlDbType.NVarChar, 10, part.Specs3No)

                                     ,db.MakeInParam("@Specs4", SqlDbType.NVarChar, 50, part.Specs4)
                                     ,db.MakeInParam("@Specs4No", SqlDbType.NVarChar, 10, part.Specs4No)
                                     ,db.MakeInParam("@Specs5", SqlDbType.NVarChar, 50, part.Specs5)
                                     ,db.MakeInParam("@Specs5No", SqlDbType.NVarChar, 10, part.Specs5No)
                                     ,db.MakeInParam("@Specs6", SqlDbType.NVarChar, 50, part.Specs6)
                                     ,db.MakeInParam("@Specs6No", SqlDbType.NVarChar, 10, part.Specs6No)

                                     ,db.MakeInParam("@Specs7", SqlDbType.NVarChar, 50, part.Specs7)
                                     ,db.MakeInParam("@Specs7No", SqlDbType.NVarChar, 10, part.Specs7No)
                                     ,db.MakeInParam("@Specs8", SqlDbType.NVarChar, 50, part.Specs8)
                                     ,db.MakeInParam("@Specs8No", SqlDbType.NVarChar, 10, part.Specs8No)
                                     ,db.MakeInParam("@Specs9", SqlDbType.NVarChar, 50, part.Specs9)
                                     ,db.MakeInParam("@Specs9No", SqlDbType.NVarChar, 10, part.Specs9No)
                                     ,db.MakeInParam("@Specs10", SqlDbType.NVarChar, 50, part.Specs10)
                                     ,db.MakeInParam("@Specs10No", SqlDbType.NVarChar, 10, part.Specs10No)                                    
                                    
                                     
                                     ,db.MakeInParam("@U8Code", SqlDbType.NVarChar, 50, part.U8Code)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, part.StID)
                                     ,db.MakeInParam("@PoCode", SqlDbType.NVarChar, 50, part.PoCode)
                                     ,db.MakeInParam("@Position", SqlDbType.NVarChar, 50, part.Position)
                                     ,db.MakeInParam("@TaxRate", SqlDbType.NVarChar, 50, part.TaxRate)
                                     ,db.MakeInParam("@ImpTaxRate", SqlDbType.NVarChar, 50, part.ImpTaxRate)
                                     ,db.MakeInParam("@ExpTaxRate", SqlDbType.NVarChar, 50, part.ExpTaxRate)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 255, part.Remark)

                                     ,db.MakeInParam("@Pic1Path", SqlDbType.NVarChar, 255, part.Pic1Path)
                                     ,db.MakeInParam("@Pic2Path", SqlDbType.NVarChar, 255, part.Pic2Path)
                                     ,db.MakeInParam("@Pic3Path", SqlDbType.NVarChar, 255, part.Pic3Path)
                                     ,db.MakeInParam("@IsUse", SqlDbType.Bit, 1, part.IsUse)
                                     ,db.MakeInParam("@IsYCL", SqlDbType.Bit, 1, part.IsYCL)                                     
                                     ,db.MakeInParam("@Recorder", SqlDbType.NVarChar, 10, part.Recorder)
                                     ,db.MakeInParam("@RecordTime", SqlDbType.DateTime, 8, part.RecordTime)
                                   };

            string strSql;
            // IsCheck is not in the list, so a new request takes the table default.
            // GetDataSetReqPartInfo and GetReqCodeCount only see requests where IsCheck=0.
            strSql="INSERT INTO tb_M_ReqGoods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsUse,IsYCL,Recorder,RecordTime)  VALUES (@GoID,@GoName,@PartDescNo,@UnitGroupCode,@UnitCode,@UnitName,@SubClassCode,@PartName,@PartSpecs,@PartNo,@PartSpecsNo,@Specs1,@Specs1No,@Specs2,@Specs2No,@Specs3,@Specs3No,@Specs4,@Specs4No,@Specs5,@Specs5No,@Specs6,@Specs6No,@Specs7,@Specs7No,@Specs8,@Specs8No,@Specs9,@Specs9No,@Specs10,@Specs10No,@U8Code,@StID,@PoCode,@Position,@TaxRate,@ImpTaxRate,@ExpTaxRate,@Remark,@Pic1Path,@Pic2Path,@Pic3Path,@IsUse,@IsYCL,@Recorder,@RecordTime)";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Full insert into the master table, including all ten spec pairs, PartDescNo, PartSpecsNo
        /// and three picture paths. RecordTime comes from the cPart, so a cPart created earlier
        /// keeps its creation time.
        /// </summary>
        public int InsertGoods(cPart part)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, part.GoID)
                                     ,db.MakeInParam("@GoName", SqlDbType.NVarChar, 255, part.GoName)     
                                     ,db.MakeInParam("@PartDescNo", SqlDbType.NVarChar, 255, part.PartDescNo)     
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 10, part.UnitGroupCode)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 10, part.UnitCode)
                                     ,db.MakeInParam("@UnitName", SqlDbType.NVarChar, 10, part.UnitName)
                                     ,db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 10, part.SubClassCode)
                                     ,db.MakeInParam("@PartName", SqlDbType.NVarChar, 60, part.PartName)
                                     ,db.MakeInParam("@PartSpecs", SqlDbType.NVarChar, 60, part.PartSpecs)  
                                     ,db.MakeInParam("@PartNo", SqlDbType.NVarChar, 50, part.PartNo)
                                     ,db.MakeInParam("@PartSpecsNo", SqlDbType.NVarChar, 60, part.PartSpecsNo)

                                     ,db.MakeInParam("@Specs1", SqlDbType.NVarChar, 50, part.Specs1)
                                     ,db.MakeInParam("@Specs1No", SqlDbType.NVarChar, 10, part.Specs1No)
                                     ,db.MakeInParam("@Specs2", SqlDbType.NVarChar, 50, part.Specs2)
                                     ,db.MakeInParam("@Specs2No", SqlDbType.NVarChar, 10, part.Specs2No)
                                     ,db.MakeInParam("@Specs3", SqlDbType.NVarChar, 50, part.Specs3)
                                     ,db.MakeInParam("@Specs3No", SqlDbType.NVarChar, 10, part.Specs3No)

                                     ,db.MakeInParam("@Specs4", SqlDbType.NVarChar, 50, part.Specs4)
                                     ,db.MakeInParam("@Specs4No", SqlDbType.NVarChar, 10, part.Specs4No)
                                     ,db.MakeInParam("@Specs5", SqlDbType.NVarChar, 50, part.Specs5)
                                     ,db.MakeInParam("@Specs5No", SqlDbType.NVarChar, 10, part.Specs5No)
                                     ,db.MakeInParam("@Specs6", SqlDbType.NVarChar, 50, part.Specs6)
                                     ,db.MakeInParam("@Specs6No", SqlDbType.NVarChar, 10, part.Specs6No)

                                     ,db.MakeInParam("@Specs7", SqlDbType.NVarChar, 50, part.Specs7)
                                     ,db.MakeInParam("@Specs7No", SqlDbType.NVarChar, 10, part.Specs7No)
                                     ,db.MakeInParam("@Specs8", SqlDbType.NVarChar, 50, part.Specs8)
                                     ,db.MakeInParam("@Specs8No", SqlDbType.NVarChar, 10, part.Specs8No)
                                     ,db.MakeInParam("@Specs9", SqlDbType.NVarChar, 50, part.Specs9)
                                     ,db.MakeInParam("@Specs9No", SqlDbType.NVarChar, 10, part.Specs9No)
                                     ,db.MakeInParam("@Specs10", SqlDbType.NVarChar, 50, part.Specs10)
                                     ,db.MakeInParam("@Specs10No", SqlDbType.NVarChar, 10, part.Specs10No)                                    
                                    
                                     
                                     ,db.MakeInParam("@U8Code", SqlDbType.NVarChar, 50, part.U8Code)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, part.StID)
                                     ,db.MakeInParam("@PoCode", SqlDbType.NVarChar, 50, part.PoCode)
                                     ,db.MakeInParam("@Position", SqlDbType.NVarChar, 50, part.Position)
                                     ,db.MakeInParam("@TaxRate", SqlDbType.NVarChar, 50, part.TaxRate)
                                     ,db.MakeInParam("@ImpTaxRate", SqlDbType.NVarChar, 50, part.ImpTaxRate)
                                     ,db.MakeInParam("@ExpTaxRate", SqlDbType.NVarChar, 50, part.ExpTaxRate)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 255, part.Remark)

                                     ,db.MakeInParam("@Pic1Path", SqlDbType.NVarChar, 255, part.Pic1Path)
                                     ,db.MakeInParam("@Pic2Path", SqlDbType.NVarChar, 255, part.Pic2Path)
                                     ,db.MakeInParam("@Pic3Path", SqlDbType.NVarChar, 255, part.Pic3Path)
                                     ,db.MakeInParam("@IsUse", SqlDbType.Bit, 1, part.IsUse)
                                     ,db.MakeInParam("@IsYCL", SqlDbType.Bit, 1, part.IsYCL)                                     
                                     ,db.MakeInParam("@Recorder", SqlDbType.NVarChar, 10, part.Recorder)
                                     ,db.MakeInParam("@RecordTime", SqlDbType.DateTime, 8, part.RecordTime)
                                   };

            string strSql;
            strSql="INSERT INTO tb_M_Goods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsUse,IsYCL,Recorder,RecordTime)  VALUES (@GoID,@GoName,@PartDescNo,@UnitGroupCode,@UnitCode,@UnitName,@SubClassCode,@PartName,@PartSpecs,@PartNo,@PartSpecsNo,@Specs1,@Specs1No,@Specs2,@Specs2No,@Specs3,@Specs3No,@Specs4,@Specs4No,@Specs5,@Specs5No,@Specs6,@Specs6No,@Specs7,@Specs7No,@Specs8,@Specs8No,@Specs9,@Specs9No,@Specs10,@Specs10No,@U8Code,@StID,@PoCode,@Position,@TaxRate,@ImpTaxRate,@ExpTaxRate,@Remark,@Pic1Path,@Pic2Path,@Pic3Path,@IsUse,@IsYCL,@Recorder,@RecordTime)";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Updates the row found by GoID; GoID itself is never changed. Only Specs1 to Specs3 are
        /// written, so Specs4 to Specs10, PartDescNo, PartSpecsNo and the picture paths keep their
        /// stored values.
        /// </summary>
        public int UpdateParts(cPart part)
        {
            SqlParameter[] parms = {   

                                     db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, part.GoID)
                                     ,db.MakeInParam("@GoName", SqlDbType.NVarChar, 255, part.GoName)     
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 10, part.UnitGroupCode)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 10, part.UnitCode)
                                     ,db.MakeInParam("@UnitName", SqlDbType.NVarChar, 10, part.UnitName)
                                     ,db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 10, part.SubClassCode)
                                     ,db.MakeInParam("@PartName", SqlDbType.NVarChar, 60, part.PartName)
                                     ,db.MakeInParam("@PartSpecs", SqlDbType.NVarChar, 60, part.PartSpecs)
                                     ,db.MakeInParam("@PartNo", SqlDbType.NVarChar, 50, part.PartNo)

                                     ,db.MakeInParam("@Specs1", SqlDbType.NVarChar, 50, part.Specs1)
                                     ,db.MakeInParam("@Specs1No", SqlDbType.NVarChar, 10, part.Specs1No)
                                     ,db.MakeInParam("@Specs2", SqlDbType.NVarChar, 50, part.Specs2)
                                     ,db.MakeInParam("@Specs2No", SqlDbType.NVarChar, 10, part.Specs2No)
                                     ,db.MakeInParam("@Specs3", SqlDbType.NVarChar, 50, part.Specs3)
                                     ,db.MakeInParam("@Specs3No", SqlDbType.NVarChar, 10, part.Specs3No)                                     
                                     
                                     ,db.MakeInParam("@U8Code", SqlDbType.NVarChar, 50, part.U8Code)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, part.StID)
                                     ,db.MakeInParam("@PoCode", SqlDbType.NVarChar, 50, part.PoCode)
                                     ,db.MakeInParam("@Position", SqlDbType.NVarChar, 50, part.Position)
                                     ,db.MakeInParam("@TaxRate", SqlDbType.NVarChar, 50, part.TaxRate)
                                     ,db.MakeInParam("@ImpTaxRate", SqlDbType.NVarChar, 50, part.ImpTaxRate)
                                     ,db.MakeInParam("@ExpTaxRate", SqlDbType.NVarChar, 50, part.ExpTaxRate)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 100, part.Remark)

                                     ,db.MakeInParam("@IsUse", SqlDbType.Bit, 1, part.IsUse)
                                     ,db.MakeInParam("@IsYCL", SqlDbType.Bit, 1, part.IsYCL)                                     
                                     ,db.MakeInParam("@Editer", SqlDbType.NVarChar, 10, part.Editer)
                                     ,db.MakeInParam("@EditTime", SqlDbType.DateTime, 8, part.EditTime)
                                   };
            // Only Editer and EditTime are stamped; Recorder and RecordTime are left as first
            // written. If no row has this GoID, nothing changes.
            return db.RunProc("Update tb_M_Goods Set GoName=@GoName,UnitGroupCode=@UnitGroupCode,UnitCode=@UnitCode,UnitName=@UnitName,SubClassCode=@SubClassCode,PartName=@PartName,PartSpecs=@PartSpecs,PartNo=@PartNo,Specs1=@Specs1,Specs1No=@Specs1No,Specs2=@Specs2,Specs2No=@Specs2No,Specs3=@Specs3,Specs3No=@Specs3No,U8Code=@U8Code,StID=@StID,PoCode=@PoCode,Position=@Position,TaxRate=@TaxRate,ImpTaxRate=@ImpTaxRate,ExpTaxRate=@ExpTaxRate,Remark=@Remark,IsUse=@IsUse,IsYCL=@IsYCL,Editer=@Editer,EditTime=@EditTime where GoID=@GoID", parms);
        }

        /// <summary>
        /// Full update by GoID covering every field that InsertGoods writes, with the Editer and
        /// EditTime stamp in place of the record stamp.
        /// </summary>
        public int UpdateGoods(cPart part)
        {
            SqlParameter[] parms = {   

                                     db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, part.GoID)
                                     ,db.MakeInParam("@GoName", SqlDbType.NVarChar, 255, part.GoName)     
                                     ,db.MakeInParam("@PartDescNo", SqlDbType.NVarChar, 255, part.PartDescNo)                     
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 10, part.UnitGroupCode)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 10, part.UnitCode)
                                     ,db.MakeInParam("@UnitName", SqlDbType.NVarChar, 10, part.UnitName)
                                     ,db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 10, part.SubClassCode)
                                     ,db.MakeInParam("@PartName", SqlDbType.NVarChar, 60, part.PartName)
                                     ,db.MakeInParam("@PartSpecs", SqlDbType.NVarChar, 60, part.PartSpecs)  
                                     ,db.MakeInParam("@PartNo", SqlDbType.NVarChar, 50, part.PartNo)
                                     ,db.MakeInParam("@PartSpecsNo", SqlDbType.NVarChar, 50, part.PartSpecsNo)

                                     ,db.MakeInParam("@Specs1", SqlDbType.NVarChar, 50, part.Specs1)
                                     ,db.MakeInParam("@Specs1No", SqlDbType.NVarChar, 10, part.Specs1No)
                                     ,db.MakeInParam("@Specs2", SqlDbType.NVarChar, 50, part.Specs2)
                                     ,db.MakeInParam("@Specs2No", SqlDbType.NVarChar, 10, part.Specs2No)
                                     ,db.MakeInParam("@Specs3", SqlDbType.NVarChar, 50, part.Specs3)
                                     ,db.MakeInParam("@Specs3No", SqlDbType.NVarChar, 10, part.Specs3No)

                                     ,db.MakeInParam("@Specs4", SqlDbType.NVarChar, 50, part.Specs4)
                                     ,db.MakeInParam("@Specs4No", SqlDbType.NVarChar, 10, part.Specs4No)
                                     ,db.MakeInParam("@Specs5", SqlDbType.NVarChar, 50, part.Specs5)
                                     ,db.MakeInParam("@Specs5No", SqlDbType.NVarChar, 10, part.Specs5No)
                                     ,db.MakeInParam("@Specs6", SqlDbType.NVarChar, 50, part.Specs6)
                                     ,db.MakeInParam("@Specs6No", SqlDbType.NVarChar, 10, part.Specs6No)

                                     ,db.MakeInParam("@Specs7", SqlDbType.NVarChar, 50, part.Specs7)
                                     ,db.MakeInParam("@Specs7No", SqlDbType.NVarChar, 10, part.Specs7No)
                                     ,db.MakeInParam("@Specs8", SqlDbType.NVarChar, 50, part.Specs8)
                                     ,db.MakeInParam("@Specs8No", SqlDbType.NVarChar, 10, part.Specs8No)
                                     ,db.MakeInParam("@Specs9", SqlDbType.NVarChar, 50, part.Specs9)
                                     ,db.MakeInParam("@Specs9No", SqlDbType.NVarChar, 10, part.Specs9No)
                                     ,db.MakeInParam("@Specs10", SqlDbType.NVarChar, 50, part.Specs10)
                                     ,db.MakeInParam("@Specs10No", SqlDbType.NVarChar, 10, part.Specs10No)  
                                     
                                     ,db.MakeInParam("@U8Code", SqlDbType.NVarChar, 50, part.U8Code)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, part.StID)
                                     ,db.MakeInParam("@PoCode", SqlDbType.NVarChar, 50, part.PoCode)
                                     ,db.MakeInParam("@Position", SqlDbType.NVarChar, 50, part.Position)
                                     ,db.MakeInParam("@TaxRate", SqlDbType.NVarChar, 50, part.TaxRate)
                                     ,db.MakeInParam("@ImpTaxRate", SqlDbType.NVarChar, 50, part.ImpTaxRate)
                                     ,db.MakeInParam("@ExpTaxRate", SqlDbType.NVarChar, 50, part.ExpTaxRate)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 100, part.Remark)

                                     ,db.MakeInParam("@Pic1Path", SqlDbType.NVarChar, 255, part.Pic1Path)
                                     ,db.MakeInParam("@Pic2Path", SqlDbType.NVarChar, 255, part.Pic2Path)
                                     ,db.MakeInParam("@Pic3Path", SqlDbType.NVarChar, 255, part.Pic3Path)
                                     ,db.MakeInParam("@IsUse", SqlDbType.Bit, 1, part.IsUse)

                                  
                                     ,db.MakeInParam("@IsYCL", SqlDbType.Bit, 1, part.IsYCL)                                     
                                     ,db.MakeInParam("@Editer", SqlDbType.NVarChar, 10, part.Editer)
                                     ,db.MakeInParam("@EditTime", SqlDbType.DateTime, 8, part.EditTime)
                                   };
            return db.RunProc("Update tb_M_Goods Set GoName=@GoName,PartDescNo=@PartDescNo,UnitGroupCode=@UnitGroupCode,UnitCode=@UnitCode,UnitName=@UnitName,SubClassCode=@SubClassCode,PartName=@PartName,PartSpecs=@PartSpecs,PartNo=@PartNo,PartSpecsNo=@PartSpecsNo,Specs1=@Specs1,Specs1No=@Specs1No,Specs2=@Specs2,Specs2No=@Specs2No,Specs3=@Specs3,Specs3No=@Specs3No,Specs4=@Specs4,Specs4No=@Specs4No,Specs5=@Specs5,Specs5No=@Specs5No,Specs6=@Specs6,Specs6No=@Specs6No,Specs7=@Specs7,Specs7No=@Specs7No,Specs8=@Specs8,Specs8No=@Specs8No,Specs9=@Specs9,Specs9No=@Specs9No,Specs10=@Specs10,Specs10No=@Specs10No,U8Code=@U8Code,StID=@StID,PoCode=@PoCode,Position=@Position,TaxRate=@TaxRate,ImpTaxRate=@ImpTaxRate,ExpTaxRate=@ExpTaxRate,Remark=@Remark,Pic1Path=@Pic1Path,Pic2Path=@Pic2Path,Pic3Path=@Pic3Path,IsUse=@IsUse,IsYCL=@IsYCL,Editer=@Editer,EditTime=@EditTime where GoID=@GoID", parms);
        }

        /// <summary>
        /// Updates only the descriptive and stock fields: name, unit, codes, location, tax, remark,
        /// pictures and flags. Class, part name, part number and all specs are left untouched.
        /// </summary>
        public int UpdateGoodsAuxInfo(cPart part)
        {
            SqlParameter[] parms = {   

                                     db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, part.GoID)
                                     ,db.MakeInParam("@GoName", SqlDbType.NVarChar, 255, part.GoName)                                                         
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 10, part.UnitGroupCode)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 10, part.UnitCode)
                                     ,db.MakeInParam("@UnitName", SqlDbType.NVarChar, 10, part.UnitName)
                                     
                                     ,db.MakeInParam("@U8Code", SqlDbType.NVarChar, 50, part.U8Code)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, part.StID)
                                     ,db.MakeInParam("@PoCode", SqlDbType.NVarChar, 50, part.PoCode)
                                     ,db.MakeInParam("@Position", SqlDbType.NVarChar, 50, part.Position)
                                     ,db.MakeInParam("@TaxRate", SqlDbType.NVarChar, 50, part.TaxRate)
                                     ,db.MakeInParam("@ImpTaxRate", SqlDbType.NVarChar, 50, part.ImpTaxRate)
                                     ,db.MakeInParam("@ExpTaxRate", SqlDbType.NVarChar, 50, part.ExpTaxRate)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 100, part.Remark)

                                     ,db.MakeInParam("@Pic1Path", SqlDbType.NVarChar, 255, part.Pic1Path)
                                     ,db.MakeInParam("@Pic2Path", SqlDbType.NVarChar, 255, part.Pic2Path)
                                     ,db.MakeInParam("@Pic3Path", SqlDbType.NVarChar, 255, part.Pic3Path)
                                     ,db.MakeInParam("@IsUse", SqlDbType.Bit, 1, part.IsUse)
                                     ,db.MakeInParam("@IsYCL", SqlDbType.Bit, 1, part.IsYCL)                                     
                                     ,db.MakeInParam("@Editer", SqlDbType.NVarChar, 10, part.Editer)
                                     ,db.MakeInParam("@EditTime", SqlDbType.DateTime, 8, part.EditTime)
                                   };
            return db.RunProc("Update tb_M_Goods Set GoName=@GoName,UnitGroupCode=@UnitGroupCode,UnitCode=@UnitCode,UnitName=@UnitName,U8Code=@U8Code,StID=@StID,PoCode=@PoCode,Position=@Position,TaxRate=@TaxRate,ImpTaxRate=@ImpTaxRate,ExpTaxRate=@ExpTaxRate,Remark=@Remark,Pic1Path=@Pic1Path,Pic2Path=@Pic2Path,Pic3Path=@Pic3Path,IsUse=@IsUse,IsYCL=@IsYCL,Editer=@Editer,EditTime=@EditTime where GoID=@GoID", parms);
        }
        
        /// <summary>
        /// Sets the U8 flag on one goods row. UpdatePartsFEAM below does the same for the EAM flag.
        /// Neither can clear a flag; only a full reset or another writer can.
        /// </summary>
        public int UpdatePartsFU8(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, GoID) };
            return db.RunProc("Update tb_M_Goods Set IsUpdateU8=1 where GoID=@GoID", parms);
        }
        public int UpdatePartsFEAM(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, GoID) };
            return db.RunProc("Update tb_M_Goods Set IsUpdateEAM=1 where GoID=@GoID", parms);
        }
        /// <summary>
        /// Marks one request as checked. This removes it from GetDataSetReqPartInfo and from the
        /// count in GetReqCodeCount, but the row stays in tb_M_ReqGoods.
        /// </summary>
        public int UpdateReqPartsIsCheck(string ID)
        {
            SqlParameter[] parms = { db.MakeInParam("@ID", SqlDbType.NVarChar, 50, ID) };
            return db.RunProc("Update tb_M_ReqGoods Set IsCheck=1 where ID=@ID", parms);
        }

        /// <summary>
        /// Copies the goods row with this GoID into tb_M_DelGoods. It must run before DeleteParts,
        /// because once the row is deleted there is nothing left to copy. If no row matches,
        /// nothing is inserted.
        /// </summary>
        public int BackupDelParts(string GoID)
        {
            string strSql;
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, GoID) };
            // The copy includes EditRem and ORG, which cPart has no properties for, so those
            // columns are kept only through this INSERT ... SELECT.
            strSql = "Insert into tb_M_DelGoods(GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsCheck,Auditor,AuditTime,Recorder,RecordTime,Editer,EditTime,EditRem,ORG) " +
            " select GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,IsCheck,Auditor,AuditTime,Recorder,RecordTime,Editer,EditTime,EditRem,ORG from tb_M_Goods where GoID=@GoID ";
            return db.RunProc(strSql, parms);
        }
        
        /// <summary>
        /// Deletes by GoID with no copy; call BackupDelParts first if a record of the row should be
        /// kept.
        /// </summary>
        public int DeleteParts(string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, GoID) };
            return db.RunProc("delete from tb_M_Goods where GoID=@GoID", parms);
        }
        /// <summary>
        /// Removes a request by its ID, whether or not it was checked.
        /// </summary>
        public int DeleteReqParts(string ID)
        {
            SqlParameter[] parms = { db.MakeInParam("@ID", SqlDbType.NVarChar, 50, ID) };
            return db.RunProc("delete from tb_M_ReqGoods where ID=@ID", parms);
        }
        #endregion

        #region 基础资料管理
        /// <summary>
        /// Fetches the goods row or rows whose GoID equals the argument exactly.
        /// </summary>
        public DataSet GetDataSetBasePartCode(string GoID)
        {
            return db.GetDataSet("select * from tb_M_Goods where GoID='" + SqlLiteral(GoID) + "'", "tb_M_Goods");
        }

        /// <summary>
        /// A result of 0 means the GoID is free; any larger count means it is taken, duplicates
        /// included.
        /// </summary>
        public int CheckUniquePartCode(string GoID)
        {
            return db.RunProcExecScalarToInt("select count(1) from tb_M_Goods where GoID='" + SqlLiteral(GoID) + "'");
        }

        /// <summary>
        /// Lists unchecked requests oldest ID first, with display aliases. The DataSet table is
        /// named tb_M_Goods even though the rows come from tb_M_ReqGoods, so callers look it up by
        /// that name.
        /// </summary>
        public DataSet GetDataSetReqPartInfo()
        {
            return db.GetDataSet("SELECT ID,SubClassCode as 分类,PartName as 物资名称,UnitName as 计量单位,PartSpecs as 规格型号,Specs1 as 规格01,Specs2 as 规格02,Specs3 as 规格03,Specs4 as 规格04,Specs5 as 规格05,Specs6 as 规格06,Specs7 as 规格07,Specs8 as 规格08,Specs9 as 规格09,Specs10 as 规格10, U8Code as 物资代码, Remark as 备注,Pic1Path as 图片1,Pic2Path as 图片2,Pic3Path as 图片3,IsYCL as 是否是原材料, TaxRate as 税率, Recorder as 录入人,RecordTime as 录入时间  FROM tb_M_ReqGoods where IsCheck=0 order by ID", "tb_M_Goods");
        }

        #region  物资分类
        /// <summary>
        /// Direct children of one class: rows whose ClassCode equals the argument. Deeper levels
        /// are not included.
        /// </summary>
        public DataSet GetDataSetBaseSubClass(string ClassCode)
        {
            return db.GetDataSet("select * from tb_M_SubClass where ClassCode='" + SqlLiteral(ClassCode) + "'", "tb_M_SubClass");
        }
        /// <summary>
        /// Same children, largest SubClassCode first.
        /// </summary>
        public DataSet GetDataSetBaseSubClassDesc(string ClassCode)
        {
            return db.GetDataSet("select * from tb_M_SubClass where ClassCode='" + SqlLiteral(ClassCode) + "' order by SubClassCode desc", "tb_M_SubClass");
        }
        public DataSet GetDataSetBaseSubClass_bySubClassCode(string SubClassCode)
        {
            return db.GetDataSet("select * from tb_M_SubClass where SubClassCode='" + SqlLiteral(SubClassCode) + "'", "tb_M_SubClass");
        }
        public DataSet GetDataSetBaseSubClass_bySubClassName(string SubClassName)
        {
            return db.GetDataSet("select * from tb_M_SubClass where SubClassName='" + SqlLiteral(SubClassName) + "' order by SubClassCode", "tb_M_SubClass");
        }
        public DataSet GetDataSetBaseClass()
        {
            return db.GetDataSet("select * from tb_M_SubClass order by  SubClassCode", "tb_M_SubClass");
        }
        /// <summary>
        /// Adds a class row. ClassCode is the parent code, the value that GetDataSetBaseSubClass
        /// filters on.
        /// </summary>
        public int InsertBaseSubClass(string SubClassCode, string SubClassName, string ClassCode)
        {
            SqlParameter[] parms = { db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 50, SubClassCode)
                                     ,db.MakeInParam("@SubClassName", SqlDbType.NVarChar, 255, SubClassName)
                                     ,db.MakeInParam("@ClassCode", SqlDbType.NVarChar, 50, ClassCode)
                                   };
            return db.RunProc("INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode) VALUES (@SubClassCode,@SubClassName,@ClassCode)", parms);
        }
        public int DeleteBaseSubClass(string SubClassCode)
        {
            SqlParameter[] parms = { db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 50, SubClassCode) };
            return db.RunProc("delete from tb_M_SubClass where SubClassCode=@SubClassCode", parms);
        }
        /// <summary>
        /// Renames one class, keeping its code.
        /// </summary>
        public int UpdateBaseSubClass(string SubClassCode,string SubClassName)
       {
           SqlParameter[] parms = { db.MakeInParam("@SubClassName", SqlDbType.NVarChar, 255, SubClassName)
                                    ,db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 50, SubClassCode)
                                  };
           return db.RunProc("Update tb_M_SubClass set SubClassName=@SubClassName where SubClassCode=@SubClassCode", parms);
       }
        /// <summary>
        /// Changes a class's code and name, then points its direct children at the new code.
        /// Example: old "01", new "05" turns row 01 into 05, and rows whose ClassCode was "01" now
        /// have "05". Goods rows that hold "01" in SubClassCode are not changed here.
        /// </summary>
        public int UpdateBaseSubClass(string strOldClassCode, string ClassName, string strNewClassCode)
        {
            int iRes;

            SqlParameter[] parmsName = { db.MakeInParam("@ClassName", SqlDbType.NVarChar, 255, ClassName)
                                         ,db.MakeInParam("@NewClassCode", SqlDbType.NVarChar, 50, strNewClassCode)
                                         ,db.MakeInParam("@OldClassCode", SqlDbType.NVarChar, 50, strOldClassCode)
                                       };
            SqlParameter[] parmsParent = { db.MakeInParam("@NewClassCode", SqlDbType.NVarChar, 50, strNewClassCode)
                                           ,db.MakeInParam("@OldClassCode", SqlDbType.NVarChar, 50, strOldClassCode)
                                         };
            // Runs before the child update. The two statements are separate calls with no shared
            // transaction in this code.
            iRes = (db.RunProc("Update tb_M_SubClass set SubClassName=@ClassName, SubClassCode=@NewClassCode where SubClassCode=@OldClassCode", parmsName));
            // iRes now holds only this second call's result; the first call's result is replaced.
            iRes = (db.RunProc("Update tb_M_SubClass set ClassCode=@NewClassCode where ClassCode=@OldClassCode", parmsParent));
            return iRes;
        }
        #endregion
        
        #region 物资规格管理

        /// <summary>
        /// All units sorted by name, with their real column names.
        /// </summary>
        public DataSet GetDataSetBaseUnit()
        {
            return db.GetDataSet("select * from tb_M_Unit order by UnitName", "tb_M_Unit");
        }
        public DataSet GetDataSetBaseUnitCN()
        {
            return db.GetDataSet("select ID,UnitCode as 计量单位编号,UnitName as 计量单位名称,UnitGroupCode as 计量单位组编码,UnitDesc as 计量单位组名称 from tb_M_Unit", "tb_M_Unit");
        }
        /// <summary>
        /// Inserts a unit. All four values are sent as text of up to 255 characters.
        /// </summary>
        public int InsertUnit(string UnitName, string UnitCode, string UnitGroupCode,string UnitDesc)
        {
            SqlParameter[] parms = { db.MakeInParam("@UnitName", SqlDbType.NVarChar, 255, UnitName)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 255, UnitCode)
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 255, UnitGroupCode)
                                     ,db.MakeInParam("@UnitDesc", SqlDbType.NVarChar, 255, UnitDesc)
                                   };
            return db.RunProc("insert into tb_M_Unit (UnitName,UnitCode,UnitGroupCode,UnitDesc) values (@UnitName,@UnitCode,@UnitGroupCode,@UnitDesc)", parms);
        }
        /// <summary>
        /// Updates the unit row chosen by ID, which is passed as text and converted by SQL Server
        /// to the column's type.
        /// </summary>
        public int UpdateUnit(string ID,string UnitName, string UnitCode, string UnitGroupCode,string UnitDesc)
        {
            SqlParameter[] parms = { db.MakeInParam("@UnitName", SqlDbType.NVarChar, 255, UnitName)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 255, UnitCode)
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 255, UnitGroupCode)
                                     ,db.MakeInParam("@UnitDesc", SqlDbType.NVarChar, 255, UnitDesc)
                                     ,db.MakeInParam("@ID", SqlDbType.NVarChar, 50, ID)
                                   };
            return db.RunProc("update tb_M_Unit set UnitName=@UnitName,UnitCode=@UnitCode,UnitGroupCode=@UnitGroupCode,UnitDesc=@UnitDesc where ID=@ID", parms); 
        }
        public int DeleteUnit(string ID)
        {
            SqlParameter[] parms = { db.MakeInParam("@ID", SqlDbType.NVarChar, 50, ID) };
            return db.RunProc("delete from tb_M_Unit  where ID=@ID", parms);
        }
        /// <summary>
        /// Returns the group code from the first unit that matches UnitCode; what comes back when
        /// no row matches depends on RunProcExecScalarToStr.
        /// </summary>
        public string GetUnitGroupCode(string UnitCode)
        {
            return db.RunProcExecScalarToStr("select UnitGroupCode from tb_M_Unit where UnitCode='"+SqlLiteral(UnitCode)+"'");
        }

        /// <summary>
        /// Reads the default warehouse stored on a class. GetDefUnitCode below reads the default
        /// unit in the same way.
        /// </summary>
        public string GetDefSTCode(string SubClassCode)
        {
            return db.RunProcExecScalarToStr("select DefStID from tb_M_SubClass where SubClassCode='" + SqlLiteral(SubClassCode) + "'");

        }
        public string GetDefUnitCode(string SubClassCode)
        {
            return db.RunProcExecScalarToStr("select DefUnitCode from tb_M_SubClass where SubClassCode='" + SqlLiteral(SubClassCode) + "'");

        }

        #endregion

        #region BaseMaterialConcatUserControl

        /// <summary>
        /// Returns a single PartName: the one from the first goods row in this class when sorted by
        /// GoName, not a list.
        /// </summary>
        public string GetPartNameBySubClass(string SubClassCode)
        {
            return db.RunProcExecScalarToStr("select PartName from tb_M_Goods  where SubClassCode='" + SqlLiteral(SubClassCode) + "' ORDER BY GoName");
        }
        /// <summary>
        /// Highest ItemSortNo among item names under one part name. GetItemValueSortNo below does
        /// the same for the values of one item.
        /// </summary>
        public int GetItemNameSortNo(string PartName)
        {
           return db.RunProcExecScalarToInt("select max(ItemSortNo) from tb_M_ItemName where PartName='" + SqlLiteral(PartName) + "' ");
        }
        public int GetItemValueSortNo(string PartName,string ItemName)
        {
            return db.RunProcExecScalarToInt("select max(ItemSortNo) from tb_M_ItemValue where PartName='" + SqlLiteral(PartName) + "' and ItemName='" + SqlLiteral(ItemName) + "' ");
            
        }
        #endregion

        
        #endregion

        #region tb_M_PT仓库与货位
        /// <summary>
        /// All warehouses sorted by name. GetDataSetSTTest returns the same rows unsorted, and
        /// GetDataSetBaseSTCN returns them under display aliases.
        /// </summary>
        public DataSet GetDataSetBaseST()
        {
            return db.GetDataSet("select * from tb_M_ST order by STName", "tb_M_ST");
        }
        public DataSet GetDataSetSTTest()
        {
            return db.GetDataSet("select * from tb_M_ST", "tb_M_ST");
        }
        public DataSet GetDataSetBaseSTCN()
        {
            return db.GetDataSet("select StID as 仓库编号,STName as 仓库名称,Remark as 仓库备注  from tb_M_ST", "tb_M_ST");
        }

        /// <summary>
        /// Adds a warehouse row; StID serves as the key that UpdateST and DeleteST match on.
        /// </summary>
        public int InsertST(string StID,string STName,string STRem)
        {
            SqlParameter[] parms = { db.MakeInParam("@STName", SqlDbType.NVarChar, 255, STName)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, StID)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 255, STRem)
                                   };
            return db.RunProc("insert into tb_M_ST (STName,StID,Remark) values (@STName,@StID,@Remark)", parms);
        }
        /// <summary>
        /// Changes the name and remark for an existing StID; StID itself cannot be changed here.
        /// </summary>
        public int UpdateST(string StID, string STName, string STRem)
        {
            SqlParameter[] parms = { db.MakeInParam("@STName", SqlDbType.NVarChar, 255, STName)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 255, STRem)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, StID)
                                   };
            return db.RunProc("update tb_M_ST set STName=@STName,Remark=@Remark where StID=@StID", parms);
        }
        public int DeleteST(string StID)
        {
            SqlParameter[] parms = { db.MakeInParam("@StID", SqlDbType.NVarChar, 50, StID) };
            return db.RunProc("delete from tb_M_ST  where StID=@StID", parms);
        }        
        #endregion

        #region 系统设置

        #region 编码设置
        /// <summary>
        /// Looks up a setting by its ItemClass. GetDefSpeicsChar, GetDefClassNumlength and
        /// GetDefClassNumFormart filter on Item instead, so the two kinds of lookup key on
        /// different columns.
        /// </summary>
        public string GetDefPreFix()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='编码固定前缀'");
        }

        public string GetDefSpeicsChar()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='特殊符号列表'");
        }
        public string GetDefPartNameInputType()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='物资名称默认录入方式'");
        }
        public string GetDefPartSpecsInputType()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where ItemClass='物资规格默认录入方式'");
        }

        /// <summary>
        /// The setting's value is stored as text and converted to an int by RunProcExecScalarToInt.
        /// </summary>
        public int GetDefClassNumlength()
        {
            return db.RunProcExecScalarToInt("select ItemValue from tb_S_Setting where Item='物资分类编号位数'");
        }
        public string GetDefClassNumFormart()
        {
            return db.RunProcExecScalarToStr("select ItemValue from tb_S_Setting where Item='物资分类编号格式'");
        }

        #endregion
        #endregion


        /// <summary>
        /// Count of unchecked requests, returned as text rather than as a number.
        /// </summary>
        public string GetReqCodeCount()
        {
            return db.RunProcExecScalarToStr("select COUNT(1) from tb_M_ReqGoods where IsCheck=0");
        }

        #region GetDataReader
        /// <summary>
        /// Looks up one item in the external U8 database. It returns an open reader, or null if the
        /// SecurityU8 connection string is empty or the query fails. The caller owns the reader and
        /// must close it.
        /// </summary>
        public SqlDataReader GetDataReaderForU8(string strCID)
        {
            string strConn;
                                  
             // The connection string comes from db; the DataBase helper decides where it is read
             // from.
             strConn=db.GetConMSSqlStr("SecurityU8");
             if (string.IsNullOrEmpty(strConn))
             {
                 return null;
             }

             SqlConnection sqlConn = new SqlConnection(strConn);
             // Left joins keep the item even when it has no stock or unit row, which leaves the
             // quantity or unit name NULL. An item with several stock rows comes back as several
             // rows.
             string strSql = "select Inventory.cInvCode as 存货编码,cInvAddCode as 存货代码,cInvName as 存货名称,cInvStd as 规格型号,Inventory.cComUnitCode as 计量单位编码,ComputationUnit.cComUnitName as 计量单位,cDefWareHouse as 仓库编码,Convert(float,iQuantity)  as 库存量,iSafeNum as 安全库存量,dEDate as 停用日期 from Inventory left Join  CurrentStock on Inventory.cInvCode=CurrentStock.cInvCode left Join ComputationUnit on Inventory.cComUnitCode=ComputationUnit.cComUnitCode  where Inventory.cInvCode =@cInvCode ";

             SqlCommand myCommand;
             SqlDataReader hdr = null;
             try
             {
                 sqlConn.Open();
                 myCommand = new SqlCommand(strSql, sqlConn);
                 myCommand.Parameters.AddWithValue("@cInvCode", strCID);
                 // CloseConnection ties the connection's life to the reader: closing the reader
                 // closes sqlConn, so this method never closes it on the success path.
                 hdr = myCommand.ExecuteReader(CommandBehavior.CloseConnection);
             }
             catch (Exception)
             {
                 // On any failure the connection is closed and hdr stays null, so the caller sees
                 // null.
                 sqlConn.Close();
             }

             return hdr;
        }

        /// <summary>
        /// Oracle counterpart of GetDataReaderForU8, reading the part and its bin stock from the
        /// SecurityEAM connection. It returns null when that setting is empty or the query fails,
        /// and the caller must close any reader it gets.
        /// </summary>
        public OracleDataReader GetDataReaderForEAM(string strCID)
        {
            string strConn;
            strConn=db.GetConnOracleStr("SecurityEAM");
            if (string.IsNullOrEmpty(strConn))
            {
                return null;
            }
            OracleConnection conn = new OracleConnection(strConn);
            // Oracle binds :PAR_CODE by name. The left join gives one row for each bin the part is
            // stocked in, or one row with NULL store and quantity when it has none.
            string strSql = "select PAR_CODE,PAR_DESC,PAR_UOM,PAR_NOTUSED,BIS_STORE,BIS_QTY from r5parts LEFT JOIN R5BINSTOCK ON r5parts.PAR_CODE=R5BINSTOCK.BIS_PART WHERE PAR_CODE=:PAR_CODE";
            OracleCommand myCommand;
            OracleDataReader hdr = null;
            try
            {
                conn.Open();
                myCommand = new OracleCommand(strSql, conn);
                myCommand.Parameters.Add("PAR_CODE", strCID);
                // Closing the returned reader also closes conn, because of CloseConnection.
                hdr = myCommand.ExecuteReader(CommandBehavior.CloseConnection);                  
                
 
             }
            catch 
             {
                 // Failure path: the connection is released here and hdr is still null.
                 conn.Close();
                 conn.Dispose();              
                 conn = null;
             }
            
            return hdr;
        }
        #endregion

        public string GetServerName()
        {
            string sqlSN;
            sqlSN = db.RunProcExecScalarToStr("select @@SERVERNAME");               
            return sqlSN;
        }

        /// <summary>
        /// Selects the first combo item whose display text contains the combo's current text; if
        /// none does, it shows a message and leaves the selection alone.
        /// </summary>
        public void FindCmbItem(ComboBox cmbName)
        {
            int n = 0, Cnt;
            int len;
            string strItem,strFind;
            string strFindMS;
            Cnt = cmbName.Items.Count;
            strFind = cmbName.Text;  
            strItem = "";

            for (n = 0; n < Cnt; n++)
            {
                strItem = cmbName.GetItemText(cmbName.Items[n]);

                // String.IndexOf with a string argument compares using the current culture. An
                // empty search text returns 0, so empty text selects item 0 when the list has
                // items.
                len = strItem.IndexOf(strFind);

                if (len >= 0)
                {
                    break;
                }
            }

            // The loop breaks early only on a match, so n stays below Cnt exactly when an item was
            // found. With an empty list Cnt is 0 and the message below is shown.
            if (n < Cnt)
            {

                cmbName.SelectedIndex = n;
                return;
            }


            strFindMS = "没有找到对应的数据!";


            MessageBox.Show(strFindMS, "软件提示");
        }

        #region BOMList
        /// <summary>
        /// Adds one goods line under the bill identified by strBiID. The full parameter set is
        /// built, but the SQL writes only BiID and ten goods fields.
        /// </summary>
        public int InsertBOMList(cPart part, string strBiID)
        {
            SqlParameter[] parms = { db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, part.GoID)
                                     ,db.MakeInParam("@GoName", SqlDbType.NVarChar, 255, part.GoName)     
                                     ,db.MakeInParam("@PartDescNo", SqlDbType.NVarChar, 255, part.PartDescNo)     
                                     ,db.MakeInParam("@UnitGroupCode", SqlDbType.NVarChar, 10, part.UnitGroupCode)
                                     ,db.MakeInParam("@UnitCode", SqlDbType.NVarChar, 10, part.UnitCode)
                                     ,db.MakeInParam("@UnitName", SqlDbType.NVarChar, 10, part.UnitName)
                                     ,db.MakeInParam("@SubClassCode", SqlDbType.NVarChar, 10, part.SubClassCode)
                                     ,db.MakeInParam("@PartName", SqlDbType.NVarChar, 60, part.PartName)
                                     ,db.MakeInParam("@PartSpecs", SqlDbType.NVarChar, 60, part.PartSpecs)  
                                     ,db.MakeInParam("@PartNo", SqlDbType.NVarChar, 50, part.PartNo)
                                     ,db.MakeInParam("@PartSpecsNo", SqlDbType.NVarChar, 60, part.PartSpecsNo)

                                     ,db.MakeInParam("@Specs1", SqlDbType.NVarChar, 50, part.Specs1)
                                     ,db.MakeInParam("@Specs1No", SqlDbType.NVarChar, 10, part.Specs1No)
                                     ,db.MakeInParam("@Specs2", SqlDbType.NVarChar, 50, part.Specs2)
                                     ,db.MakeInParam("@Specs2No", SqlDbType.NVarChar, 10, part.Specs2No)
                                     ,db.MakeInParam("@Specs3", SqlDbType.NVarChar, 50, part.Specs3)
                                     ,db.MakeInParam("@Specs3No", SqlDbType.NVarChar, 10, part.Specs3No)

                                     ,db.MakeInParam("@Specs4", SqlDbType.NVarChar, 50, part.Specs4)
                                     ,db.MakeInParam("@Specs4No", SqlDbType.NVarChar, 10, part.Specs4No)
                                     ,db.MakeInParam("@Specs5", SqlDbType.NVarChar, 50, part.Specs5)
                                     ,db.MakeInParam("@Specs5No", SqlDbType.NVarChar, 10, part.Specs5No)
                                     ,db.MakeInParam("@Specs6", SqlDbType.NVarChar, 50, part.Specs6)
                                     ,db.MakeInParam("@Specs6No", SqlDbType.NVarChar, 10, part.Specs6No)

                                     ,db.MakeInParam("@Specs7", SqlDbType.NVarChar, 50, part.Specs7)
                                     ,db.MakeInParam("@Specs7No", SqlDbType.NVarChar, 10, part.Specs7No)
                                     ,db.MakeInParam("@Specs8", SqlDbType.NVarChar, 50, part.Specs8)
                                     ,db.MakeInParam("@Specs8No", SqlDbType.NVarChar, 10, part.Specs8No)
                                     ,db.MakeInParam("@Specs9", SqlDbType.NVarChar, 50, part.Specs9)
                                     ,db.MakeInParam("@Specs9No", SqlDbType.NVarChar, 10, part.Specs9No)
                                     ,db.MakeInParam("@Specs10", SqlDbType.NVarChar, 50, part.Specs10)
                                     ,db.MakeInParam("@Specs10No", SqlDbType.NVarChar, 10, part.Specs10No)                                    
                                    
                                     
                                     ,db.MakeInParam("@U8Code", SqlDbType.NVarChar, 50, part.U8Code)
                                     ,db.MakeInParam("@StID", SqlDbType.NVarChar, 50, part.StID)
                                     ,db.MakeInParam("@PoCode", SqlDbType.NVarChar, 50, part.PoCode)
                                     ,db.MakeInParam("@Position", SqlDbType.NVarChar, 50, part.Position)
                                     ,db.MakeInParam("@TaxRate", SqlDbType.NVarChar, 50, part.TaxRate)
                                     ,db.MakeInParam("@ImpTaxRate", SqlDbType.NVarChar, 50, part.ImpTaxRate)
                                     ,db.MakeInParam("@ExpTaxRate", SqlDbType.NVarChar, 50, part.ExpTaxRate)
                                     ,db.MakeInParam("@Remark", SqlDbType.NVarChar, 255, part.Remark)

                                     ,db.MakeInParam("@Pic1Path", SqlDbType.NVarChar, 255, part.Pic1Path)
                                     ,db.MakeInParam("@Pic2Path", SqlDbType.NVarChar, 255, part.Pic2Path)
                                     ,db.MakeInParam("@Pic3Path", SqlDbType.NVarChar, 255, part.Pic3Path)
                                     ,db.MakeInParam("@IsUse", SqlDbType.Bit, 1, part.IsUse)
                                     ,db.MakeInParam("@IsYCL", SqlDbType.Bit, 1, part.IsYCL)                                     
                                     ,db.MakeInParam("@Recorder", SqlDbType.NVarChar, 10, part.Recorder)
                                     ,db.MakeInParam("@RecordTime", SqlDbType.DateTime, 8, part.RecordTime)
                                     ,db.MakeInParam("@BiID", SqlDbType.NVarChar, 50, strBiID)
                                   };

            string strSql;
            // ReqQTY is not written, so the quantity listed by GetDataSetBOMList comes from the
            // table default or a later update.
            strSql = "INSERT INTO tb_M_BOMList(BiID,GoID,GoName,UnitName,SubClassCode,PartName,PartSpecs,StID,PoCode,Remark,Recorder)  VALUES (@BiID,@GoID,@GoName,@UnitName,@SubClassCode,@PartName,@PartSpecs,@StID,@PoCode,@Remark,@Recorder)";
            return db.RunProc(strSql, parms);
        }

        /// <summary>
        /// Deletes the bill's lines and then its header in one batch, both matched by BiID.
        /// </summary>
        public int DeleteBOM(string BiID)
        {
            SqlParameter[] parms = { db.MakeInParam("@BiID", SqlDbType.NVarChar, 50, BiID) };
            return db.RunProc("delete from tb_M_BOMList where BiID=@BiID  delete from tb_M_BOM where BiID=@BiID", parms);
        }
        /// <summary>
        /// Removes a single goods line from one bill; the same GoID on other bills is untouched.
        /// </summary>
        public int DeleteBOMList(string BiID,string GoID)
        {
            SqlParameter[] parms = { db.MakeInParam("@BiID", SqlDbType.NVarChar, 50, BiID)
                                     ,db.MakeInParam("@GoID", SqlDbType.NVarChar, 50, GoID)
                                   };
            return db.RunProc(" delete from tb_M_BOMList where BiID=@BiID and GoID=@GoID", parms);
        }

        /// <summary>
        /// Lines of one bill in ID order, under display aliases.
        /// </summary>
        public DataSet GetDataSetBOMList(string strBiID)
        {
            return db.GetDataSet("SELECT ID,BiID as 物料单编号,SubClassCode as 分类,GoID as 物资编码,GoName as 物资描述,PartName as 物资名称,PartSpecs as 规格型号,UnitName as 计量单位,ReqQTY as 需求数量, Remark as 备注  FROM tb_M_BOMList where BiID='" + SqlLiteral(strBiID) + "' order by ID", "tb_M_BOMList");
        }
        /// <summary>
        /// Reads the name column under an alias; a scalar query returns the first row's value
        /// whatever the alias is.
        /// </summary>
        public string GetBiName(string strBiID)
        {
            return db.RunProcExecScalarToStr("SELECT BiName as 物料单名称 FROM tb_M_BOM where BiID='" + SqlLiteral(strBiID) + "' ");
        }

        /// <summary>
        /// Moves every line from one BiID to another, so lines saved under StrBiTempID now belong
        /// to strBiID. Any lines that strBiID already had are kept and combined with them.
        /// </summary>
        public int UpdateBOMList(string StrBiTempID,string strBiID)
        {
            SqlParameter[] parms = { db.MakeInParam("@BiID", SqlDbType.NVarChar, 50, strBiID)
                                     ,db.MakeInParam("@BiTempID", SqlDbType.NVarChar, 50, StrBiTempID)
                                   };
            return db.RunProc("Update tb_M_BOMList set BiID=@BiID where BiID=@BiTempID", parms);
        }
        /// <summary>
        /// Renames a bill; its lines are not touched.
        /// </summary>
        public int UpdateBOM(string strBiID,string strBiName)
        {
            SqlParameter[] parms = { db.MakeInParam("@BiName", SqlDbType.NVarChar, 255, strBiName)
                                     ,db.MakeInParam("@BiID", SqlDbType.NVarChar, 50, strBiID)
                                   };
            return db.RunProc("Update tb_M_BOM set BiName=@BiName where BiID=@BiID", parms);
        }

        /// <summary>
        /// Creates the bill header. BiDate is stored as text from ToShortDateString, so its format
        /// follows the current culture's short date pattern.
        /// </summary>
        public int InsertBOM(string strBiID, string strBiName,string strUser,DateTime dt)
        {
            SqlParameter[] parms = { db.MakeInParam("@BiID", SqlDbType.NVarChar, 50, strBiID)
                                     ,db.MakeInParam("@BiName", SqlDbType.NVarChar, 255, strBiName)
                                     ,db.MakeInParam("@Recorder", SqlDbType.NVarChar, 50, strUser)
                                     ,db.MakeInParam("@BiDate", SqlDbType.NVarChar, 50, dt.ToShortDateString())
                                   };
            // A BiID that is already taken is only rejected if the table has a constraint against
            // it; CheckUniqueBiID lets callers check first.
            return db.RunProc("insert into tb_M_BOM (BiID,BiName,Recorder,BiDate) values (@BiID,@BiName,@Recorder,@BiDate)", parms);
        }
        /// <summary>
        /// 0 means the bill ID is free.
        /// </summary>
        public int CheckUniqueBiID(string BiID)
        {
            return db.RunProcExecScalarToInt("select count(1) from tb_M_BOM where BiID='" + SqlLiteral(BiID) + "'");
        }
        
        /// <summary>
        /// Counts how often one GoID already appears on one bill; a result above 0 means adding it
        /// again would create a duplicate line.
        /// </summary>
        public int CheckUniqueBiGoID(string BiID,string GoID)
        {
            return db.RunProcExecScalarToInt("select count(1) from tb_M_BOMList where BiID='" + SqlLiteral(BiID) + "' and GoID='" + SqlLiteral(GoID) + "'");
        }
        #endregion


    }
}
