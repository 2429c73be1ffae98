using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Drawing;
using System.IO;

namespace IMS.BaseClass
{
    /// <summary>
    /// All SQL goes through the single db instance created with each Operation, and commUse
    /// supplies database time and constraint checks.
    /// </summary>
    class Operation
    {
        DataBase db = new DataBase();
        CommonUse commUse = new CommonUse();      

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string SqlText(string s)
        {
            // This doubles quotes so a value fits inside a single-quoted T-SQL literal, for
            // example a'b becomes a''b. A null stays null, and concatenated into SQL it becomes
            // '', never NULL.
            return s == null ? null : s.Replace("'", "''");
        }

        #region 进程与字符串
        /// <summary>
        /// 判断某个进程在系统中是否存在
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        public bool IsProcessStarted(string processName)
        {
            // Process names are matched without the ".exe" extension. The result is true if at
            // least one process with that name is running.
            Process[] temp = Process.GetProcessesByName(processName);
            if (temp.Length > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 系统参数维护数据库操作
        /// <summary>
        /// 清除基础数据库数据（不清除用户信息与权限）
        /// </summary>
        /// <returns></returns>
        public int DeleteBaseTable()
        {
            // The statements run as one batch with no transaction. If one TRUNCATE fails, for
            // example on a table referenced by a foreign key, the tables truncated before it stay
            // empty.
            return db.RunProc(@" truncate table tb_S_User
                             truncate table tb_S_UserGroup
                             truncate table tb_S_GroupRight
                             truncate table tb_S_Setting
                             truncate table tb_S_Menu
                             truncate table tb_S_ItemsCode
                             truncate table tb_S_Month
                             truncate table tb_S_Login
                             truncate table tb_S_GroupRight
                             truncate table tb_S_SysInfo

                             truncate table tb_M_Goods
                             truncate table tb_M_DelGoods
                             truncate table tb_M_ST
                             truncate table tb_M_PO
                             truncate table tb_M_Unit
                             truncate table tb_M_SubClass
                                                          
                            ");
        }

        /// <summary>
        /// 清除业务数据库数据
        /// </summary>
        /// <returns></returns>
        public int DeleteOperationTable()
        {
            // The tb_D_ and tb_O_ tables are emptied together in one batch, with no transaction.
            return db.RunProc(@"truncate table tb_D_Contract       
                             truncate table tb_D_StockIn
                             truncate table tb_D_StockInSample
                             truncate table tb_D_LabReport
                             truncate table tb_D_Payment
                             truncate table tb_D_Settle
                             truncate table tb_D_Receipt
                             truncate table tb_D_UsedByDay
                             truncate table tb_D_StockOut
                             truncate table tb_D_Stock
                             truncate table tb_D_StockCheck
                             truncate table tb_D_MonthReport
                             truncate table tb_D_Provider 

                             truncate table tb_O_Contract       
                             truncate table tb_O_StockIn
                             truncate table tb_O_StockInSample
                             truncate table tb_O_LabReport
                             truncate table tb_O_Payment
                             truncate table tb_O_Settle
                             truncate table tb_O_Receipt
                             truncate table tb_O_UsedByDay
                             truncate table tb_O_StockOut
                             truncate table tb_O_Stock
                             truncate table tb_O_StockCheck
                             truncate table tb_O_MonthReport
                             truncate table tb_O_Provider 

                            ");
        }

        /// <summary>
        /// 增加系统字典
        /// </summary>
        /// <param name="SysID"></param>
        /// <param name="SysName"></param>
        /// <param name="VersiontNo"></param>
        /// <param name="U8Ver"></param>
        /// <param name="Units"></param>
        /// <param name="Linkman"></param>
        /// <param name="Address"></param>
        /// <param name="Tel"></param>
        /// <param name="Copyright"></param>
        /// <param name="RegCode"></param>
        /// <param name="Memo"></param>
        /// <returns></returns>
        public int InsertSysInfo(string SysID, string SysName, string VersiontNo, string U8Ver, string Units, string Linkman, string Address, string Tel, string Copyright, string RegCode, string Memo)
        {
            // Every value is written as a quoted string. Null arguments are stored as empty
            // strings.
            return db.RunProc("insert into tb_S_SysInfo (SysID,SysName,VersiontNo,U8Ver,Units,Linkman,Address,Tel,Copyright,RegCode,Memo) values ('" + SqlText(SysID) + "',"
                                                          + "'" + SqlText(SysName) + "','" + SqlText(VersiontNo) + "','" + SqlText(U8Ver) + "','" + SqlText(Units) + "','" + SqlText(Linkman) + "'," + "'" + SqlText(Address) + "'," + "'" + SqlText(Tel) + "',"
                                                          + "'" + SqlText(Copyright) + "','" + SqlText(RegCode) + "','" + SqlText(Memo) + "')");
        }
        /// <summary>
        /// 系统字典
        /// </summary>
        /// <returns></returns>
        public int UpdateSysInfo(string SysID, string SysName, string VersiontNo, string U8Ver, string Units, string Linkman, string Address, string Tel, string Copyright, string RegCode, string Memo)
        {

            // The row is found by SysID; SysID itself is never changed.
            return db.RunProc("update  tb_S_SysInfo set Units='" + SqlText(Units) + "',SysName='" + SqlText(SysName) + "',VersiontNo='" + SqlText(VersiontNo) + "',U8Ver='" + SqlText(U8Ver) + "',Linkman='" + SqlText(Linkman) + "',Address='" + SqlText(Address) + "',"
                            + "Tel='" + SqlText(Tel) + "',Copyright='" + SqlText(Copyright) + "',RegCode='" + SqlText(RegCode) + "',Memo='" + SqlText(Memo) + "' where SysID='" + SqlText(SysID) + "'");

        }

        /// <summary>
        /// 读取系统参数表
        /// </summary>
        /// <returns></returns>
        public DataSet GetDataSetbaseSysInfo()
        {
            return db.GetDataSet("select * from  tb_S_SysInfo", " tb_S_SysInfo");
        }

        /// <summary>
        /// 系统升级验证
        /// </summary>
        /// <returns></returns>
        public string U8VerCheck()
        {
            return db.RunProcExecScalarToStr("select Max(U8Ver) from tb_S_SysInfo");
        }


        //===========================================系统用户维护数据库操作部分

        /// <summary>
        /// 增加系统用户
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        /// <param name="UserGroup"></param>
        /// <param name="CnName"></param>
        /// <returns></returns>
        public int InsertUser(string Username, string Password, string UserGroup, string CnName, string Memo, string ORG)
        {
            SqlParameter[] param = {
                                    db.MakeInParam("@Username",SqlDbType.NVarChar,50,Username),
                                    db.MakeInParam("@Password",SqlDbType.NVarChar,50,Password),
                                    db.MakeInParam("@UserGroup",SqlDbType.NVarChar,50,UserGroup),
                                    db.MakeInParam("@CnName",SqlDbType.NVarChar,50,CnName),
                                    db.MakeInParam("@Memo",SqlDbType.NVarChar,255,Memo),
                                    db.MakeInParam("@ORG",SqlDbType.NVarChar,50,ORG)
                                   };

            return db.RunProc("insert into tb_S_User (Username, UserPwd, UserGroup, CnName, Memo,ORG) values(@Username, @Password, @UserGroup, @CnName, @Memo,@ORG)", param);
        }
        /// <summary>
        /// 修改系统用户
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        /// <param name="UserGroup"></param>
        /// <param name="CnName"></param>
        /// <returns></returns>
        public int UpdateUser(string ID, string Username, string Password, string UserGroup, string CnName, string Memo, string ORG)
        {
            SqlParameter[] param = {
                                    db.MakeInParam("@Username",SqlDbType.NVarChar,50,Username),
                                    db.MakeInParam("@Password",SqlDbType.NVarChar,50,Password),
                                    db.MakeInParam("@UserGroup",SqlDbType.NVarChar,50,UserGroup),
                                    db.MakeInParam("@CnName",SqlDbType.NVarChar,50,CnName),
                                    db.MakeInParam("@Memo",SqlDbType.NVarChar,255,Memo),
                                    db.MakeInParam("@ORG",SqlDbType.NVarChar,50,ORG),
                                    db.MakeInParam("@ID",SqlDbType.NVarChar,50,ID)
                                   };

            return db.RunProc("update tb_S_User set Username=@Username, UserPwd=@Password, UserGroup=@UserGroup, CnName=@CnName, Memo=@Memo,ORG=@ORG where ID=@ID", param);
        }

        /// <summary>
        /// 删除系统用户
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int DeleteUser(string ID)
        {
            SqlParameter[] param = {
                                    db.MakeInParam("@ID",SqlDbType.NVarChar,50,ID)
                                   };

            return db.RunProc("delete from tb_S_User where ID=@ID", param);
        }



        /// <summary>
        /// 读取用户列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetDataSetUser()
        {
            // The aliases become the grid headers. ID is left unaliased so callers can read the
            // key by that name.
            return db.GetDataSet("select ID,Username as 用户名, UserPwd as 密码, UserGroup as 用户组, CnName as 中文名,Memo as 备注,ORG as 组织号 from tb_S_User", "tb_User");
        }

        /// <summary>
        /// 读取一个系统用户资料
        /// </summary>
        /// <returns></returns>
        public DataSet GetDataSetUser(string UserID)
        {
            // This overload filters on UserID, while UpdateUser and DeleteUser match on the ID
            // column.
            return db.GetDataSet("select * from tb_S_User where UserID='" + SqlText(UserID) + "'", "tb_User");
        }

        /// <summary>
        /// 核验密码
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="UserPwd"></param>
        /// <returns></returns>
        public int VerifyUserPwd(string UserID, string UserPwd)
        {
            // This returns the number of matching rows, so 0 means no match. Unlike LoginSystem it
            // ignores ORG and isNotUse.
            return db.RunProcExecScalarToInt("select Count(1) from tb_S_User where UserID='" + SqlText(UserID) + "' and UserPwd='" + SqlText(UserPwd) + "'");
        }
        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="UserPwd"></param>
        /// <returns></returns>
        public int UpdateUserPwd(string UserID, string UserPwd)
        {
            // Every row with this UserID gets the new password.
            return db.RunProc("update tb_S_User set UserPwd='" + SqlText(UserPwd) + "' where UserID='" + SqlText(UserID) + "'");
        }

        /// <summary>
        /// 修改自助查询语句
        /// </summary>
        /// <param name="C_ID"></param>
        /// <param name="C_QuerySQL"></param>
        /// <returns></returns>
        public int UpdateQueryItem( string C_ID, string C_QueryDesc, string C_QuerySQL, string C_P1, string C_P2,string C_P3,string C_P4,string C_Sort,string C_Publish,string C_ORG)
        {
            // The three-part name writes to that database whatever database the connection is
            // using.
            return db.RunProc(@"update BPICMISDB.dbo.tb_Query set C_QueryDesc='" + SqlText(C_QueryDesc) + "',C_QuerySQL='" + SqlText(C_QuerySQL) 
                                                               +"',C_P1='" + SqlText(C_P1) + "',C_P2='" + SqlText(C_P2) + "',C_P3='" + SqlText(C_P3)+ "',C_P4='" + SqlText(C_P4) + "',C_Sort='" + SqlText(C_Sort) 
                                                               +"',C_Publish='" + SqlText(C_Publish) + "',C_ORG='" + SqlText(C_ORG) + "' where C_ID='" + SqlText(C_ID) + "'");

        }
        /// <summary>
        /// 新增自助查询语句
        /// </summary>
        /// <param name="C_QuerySQL"></param>
        /// <returns></returns>
        public int InsertQueryItem(string C_QueryDesc, string C_QuerySQL, string C_P1, string C_P2, string C_P3, string C_P4, string C_Sort, string C_Publish, string C_ORG)
        {
            return db.RunProc(@"Insert BPICMISDB.dbo.tb_Query(C_QueryDesc,C_QuerySQL,C_P1,C_P2,C_P3,C_P4,C_Sort,C_Publish,C_ORG) values ('" + SqlText(C_QueryDesc) + "','" + SqlText(C_QuerySQL)
                                                               + "','" + SqlText(C_P1) + "','" + SqlText(C_P2) + "','" + SqlText(C_P3) + "','" + SqlText(C_P4) + "','" + SqlText(C_Sort)
                                                               + "','" + SqlText(C_Publish) + "','" + SqlText(C_ORG) + "')");

        }

        //===========================================菜单权限维护数据库操作部分
      
        /// <summary>
        /// 读取系统菜单级权限
        /// </summary>
        /// <param name="GroupName"></param>
        /// <returns></returns>
        public DataSet GetDataSetGroupRight(string GroupName)
        {
            // Only forms the group may view are returned, which suits building menus.
            return db.GetDataSet("select UserGroup,FormID,FormCNName,GRView,GRAdd,GRAmend,GRDel,GRCheck,GRCorrect from tb_S_GroupRight where UserGroup='" + SqlText(GroupName) + "' and GRView=1", "tb_S_GroupRight"); 
        }

        /// <summary>
        /// 读取特定菜单的详细权限
        /// </summary>
        /// <param name="GroupName"></param>
        /// <param name="FormID"></param>
        /// <returns></returns>
        public DataSet GetDataSetGroupRight(string GroupName, string FormID)
        {
            // There is no GRView filter here. Callers use only the first row returned.
            return db.GetDataSet("select UserGroup,FormID,GRView,GRAdd,GRAmend,GRDel,GRCheck,GRCorrect from tb_S_GroupRight where UserGroup='" + SqlText(GroupName) + "' and FormID='" + SqlText(FormID) + "'", "tb_S_GroupRight");
        }
        //===========================================writer log部分
        /// <summary>
        /// 根据菜单ID，返回系统菜单名
        /// </summary>
        /// <param name="FormID"></param>
        /// <returns></returns>
        public string FindFormName(string FormID)
        {
            return db.RunProcExecScalarToStr("select FormName from tb_S_Menu where FormID='" + SqlText(FormID) + "'");
        }
        public string FindFormDesc(string FormID, string UserLang)
        {
            return db.RunProcExecScalarToStr("select FormCNName from tb_S_Menu where FormID='" + SqlText(FormID) + "'");
        }

        /// <summary>
        /// 写入操作日志
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="FormID"></param>
        /// <param name="strLogRemark"></param>
        public void WriteOperLog(bool isWriteOperLog, string strUserName, string FormID, string strLogRemark, string strUserORG)
        {
            if (isWriteOperLog)
            {
                // The logged UserID always comes from ProClass, even when strUserName names
                // someone else.
                string UserID = ProClass.UserID;

                string FormName = "";
                // The login entry "A000" gets a fixed caption without a menu lookup.
                if (FormID == "A000")
                {
                    FormName = "系统登陆";
                }
                else
                {
                    FormName = FindFormDesc(FormID, ProClass.UserLang);
                }

                db.RunProc(@"Insert tb_S_Login(UserID,UserName,FormID,FormName,Remark,ORG) values ('" + SqlText(UserID) + "','" + SqlText(strUserName)
                                             + "','" + SqlText(FormID) + "','" + SqlText(FormName) + "','" + SqlText(strLogRemark) + "','"+SqlText(strUserORG)+"')");
            }
        }
        //===========================================
        /// <summary>
        /// 用户登陆系统
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public DataSet LoginSystem(string UserID, string Password, string ORG)
        {
            SqlParameter[] param = {
                                    db.MakeInParam("@UserID",SqlDbType.NVarChar,50,UserID),
                                    db.MakeInParam("@UserPwd",SqlDbType.NVarChar,50,Password),
                                    db.MakeInParam("@ORG",SqlDbType.VarChar,10,ORG)
                                   };

            // One login text may match UserID, UserName or UserIndex. The row must also match the
            // password and ORG, and isNotUse must be 0. Several users can match the same text, and
            // all matching rows are returned.
            return db.GetDataSet("select * from tb_S_User where (UserID=@UserID or UserName=@UserID or UserIndex=@UserID) and UserPwd=@UserPwd and ORG=@ORG and isNotUse=0", param, "tb_User");
        }


        //==================版本升级============================

        /// <summary>
        /// 读取版本
        /// </summary>
        /// <returns></returns>
        public string VerCheck()
        {
            return db.RunProcExecScalarToStr("select max(VersiontNo) from tb_S_SysInfo ");
        }

        /// <summary>
        /// 更新版本设置
        /// </summary>
        /// <param name="strVer"></param>
        /// <returns></returns>
        public int VerUpdate(string strVer)
        {
            // There is no WHERE clause, so every row of tb_S_SysInfo gets this version.
            return db.RunProc("update tb_S_SysInfo set VersiontNo='" + SqlText(strVer) + "'");
        }

        //==================备份与恢复============================

        /// <summary>
        /// 数据库备份
        /// </summary>
        /// <param name="bakUpName"></param>
        /// <param name="format"></param>
        public void BackUp(string bakUpName, bool format, string strDbName)
        {
            // WITH FORMAT starts a new media set and discards the backup sets already in the file.
            // NOFORMAT appends, so one file can hold several sets, which ReStore selects by
            // number.
            if (format)
            {
                db.RunProc("BACKUP DATABASE " + strDbName + " TO DISK ='" + SqlText(bakUpName) + "' with format");
            }
            else
            {

                db.RunProc("BACKUP DATABASE " + strDbName + " TO DISK ='" + SqlText(bakUpName) + "' with noformat");
            }
        }

        /// <summary>
        /// 数据库还原
        /// </summary>
        /// <param name="reStoreName"></param>
        /// <param name="bakFile"></param>
        public void ReStore(string reStoreName, int bakFile, string strDbName)
        {
            // Switching to master first keeps this connection from using the database being
            // restored. "file" is the 1-based position of the backup set inside the file.
            db.RunProc("use master RESTORE DATABASE " + strDbName + " from disk='" + SqlText(reStoreName) + "'" + "WITH file = " + bakFile);
        }

        /// <summary>
        /// 验证备份文件对应的数据库
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public DataSet GetBakUp(string strPath)
        {
            // RESTORE HEADERONLY returns one row per backup set in the file, including
            // DatabaseName and Position, for choosing the set to restore.
            return db.GetDataSet("restore headeronly from disk='" + SqlText(strPath) + "'", "headeronly");
        }

        //==================数据格式转换处理部分============================

        /// <summary>
        /// 判断 string 是否为数值
        /// </summary>
        /// <param name="strCode">string</param>
        /// <returns></returns>
        public bool IsNumeric(string strCode)
        {
            if (strCode == null || strCode.Length == 0)
                return false;

            ASCIIEncoding aSciiEncoding = new ASCIIEncoding();
            byte[] byteAsc = aSciiEncoding.GetBytes(strCode);

            // Characters outside ASCII become '?' in the encoding step and fail the digit test. A
            // minus sign or "." also fails, so "-1" and "1.5" return false.
            foreach (byte i in byteAsc)
            {

                if (i != 190 && i != 110)
                {
                    // 48 to 57 are the ASCII codes of the digits 0 to 9.
                    if (i < 48 || i > 57)
                        return false;
                }

            }
            return true;
        }

        /// <summary>
        /// 去掉空白字符
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public string txtReplaceString(string s)
        {
            //去掉字符串中的空白字符
            string[] texts = s.Split(new char[] { });
            string ss = "";
            // The Split above with an empty separator array splits on every whitespace character.
            // All spaces inside the text disappear, so " a b  c " becomes "abc". A null s throws.
            for (int n = 0; n < texts.Length; n++)
            {
                if (texts[n] != "")
                {
                    ss = ss + texts[n].ToString().Trim();
                }

            }
            ss = ss.Trim();
            ss = ss.Replace("'", "");
            ss = ss.Replace("‘", "");
            ss = ss.Replace("＂", "");
            ss = ss.Replace("“", "");
            ss = ss.Replace("”", "");
            ss = ss.Replace("，", ",");
            ss = ss.Replace("。", ".");
            // This replaces the ASCII double quote with "/". For example, a"b" becomes a/b/ after
            // the steps above.
            ss = ss.Replace(@"""", "/");
            ss = ss.Replace("：", ":");
            ss = ss.Replace("（", "(");
            ss = ss.Replace("）", ")");
            return ss;
        }

        public string txtReplaceWithSpaceString(string s)
        {
            //去掉字符串中的特殊字符
            string ss = "";
            // Unlike txtReplaceString, inner spaces are kept and only the ends are trimmed. The
            // ASCII double quote is kept, and a backslash becomes "/".
            ss = s.Trim();
            ss = ss.Replace("'", "");
            ss = ss.Replace("‘", "");
            ss = ss.Replace("＂", "");
            ss = ss.Replace("“", "");
            ss = ss.Replace("”", "");
            ss = ss.Replace("，", ",");
            ss = ss.Replace("。", ".");
            ss = ss.Replace(@"\", "/");
            ss = ss.Replace("：", ":");
            ss = ss.Replace("（", "(");
            ss = ss.Replace("）", ")");
            return ss;
        }
        /// <summary>
        /// 去掉关键字搜索的空格或有意义字符等
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public string txtReplaceFindKey(string s)
        {
            //把分隔字符替换为通配符
            string ss = "";
            ss = s.Trim();
            // Separators become % so the text can serve as a LIKE pattern. Consecutive separators
            // give "%%", which LIKE treats as one wildcard.
            ss = ss.Replace(" ", "%");
            ss = ss.Replace("+", "%");
            ss = ss.Replace("，", "%");
            ss = ss.Replace(";", "%");
            // "/" must become % before a backslash is turned into "/". Reversing these two lines
            // would turn backslashes into % as well. For example, "a b/c\d" gives "a%b%c/d". Only
            // the full-width comma is mapped; the ASCII comma is kept.
            ss = ss.Replace("/", "%");
            ss = ss.Replace(@"\", "/");
            return ss;
        }

        /// <summary>
        /// 计算金额
        /// </summary>
        /// <param name="txtQty">数量</param>
        /// <param name="txtPrice">单价</param>
        /// <returns></returns>
        public string ComputeMoney(string txtQty, string txtPrice)
        {
            // Whitespace-only input gives "", but a null argument throws on Trim.
            if (!(string.IsNullOrEmpty(txtQty.Trim())) && !(string.IsNullOrEmpty(txtPrice.Trim())))
            {
                // Parsing uses the current culture, and non-numeric text throws FormatException.
                decimal iQty = Convert.ToDecimal(txtQty.Trim());
                decimal iPrice = Convert.ToDecimal(txtPrice.Trim());

                // decimal.Round uses banker's rounding, so 3 × 0.845 = 2.535 gives 2.54, while
                // 2.525 gives 2.52. The result is not padded: "3" × "2" gives "6", but "3.0" ×
                // "2.00" gives "6.00".
                return decimal.Round(iQty * iPrice, 2).ToString();
            }
            else
            {
                return "";
            }
        }

        #endregion

        #region 控件操作方法

        /// <summary>
        /// 设置初始化后各控件的可用状态,根据ToolStrip1.ItemName来判断进行判定 适用于区域编辑
        /// </summary>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="frm"></param>
        /// <param name="strUserGroupName"></param>
        public void SetControlsInitStatus(ToolStrip toolStrip1, GroupBox groupBox1, Form frm, string strUserGroupName)
        {
            // frm.Tag must hold the form's menu FormID; a null Tag throws here.
            string strFromID = frm.Tag.ToString();
            // The edit mode is cleared before the rights lookup. When the group has no rights row
            // the method returns after this, leaving the buttons and fields as they were.
            toolStrip1.Tag = "";
            DataSet dst = GetDataSetGroupRight(strUserGroupName, strFromID);
            if (dst.Tables[0].Rows.Count == 0) return;

            string itemName = "";
            foreach (ToolStripItem ToolStripItem in toolStrip1.Items)
            {
                itemName = ToolStripItem.Name.Trim().ToString();
                switch (itemName)
                {
                    case "toolSave":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolCancel":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolAdd":
                        // Only the first rights row is used. A DBNull rights flag makes
                        // Convert.ToBoolean throw.
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRAdd"]);
                        break;
                    case "toolAmend":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRAmend"]);
                        break;
                    case "toolDelete":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRDel"]);
                        break;
                    case "toolCheck":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRCheck"]);
                        break;
                    case "toolCorrect":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRCorrect"]);
                        break;
                    default: break;
                }
            }

            // Only direct children of groupBox1 and of the pages named tabPage1 and tabPage2 are
            // locked. Controls inside other panels keep their state.
            foreach (Control c in groupBox1.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).ReadOnly = true;
                }

                if (c is ComboBox)
                {
                    ((ComboBox)c).Enabled = false;
                }

                if (c is DateTimePicker)
                {
                     ((DateTimePicker)c).Enabled =false ;
                }
            }

            // The page is searched recursively but must be found exactly once. Zero or several
            // matches skip it.
            if (groupBox1.Controls.Find("tabPage1", true).Length == 1)
            {
                foreach (Control c in groupBox1.Controls.Find("tabPage1", true)[0].Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).ReadOnly = true;
                    }

                    if (c is ComboBox)
                    {
                        ((ComboBox)c).Enabled = false;
                    }

                    if (c is DateTimePicker)
                    {
                        ((DateTimePicker)c).Enabled = false;
                    }
                }
            }

            if (groupBox1.Controls.Find("tabPage2", true).Length == 1)
            {
                foreach (Control c in groupBox1.Controls.Find("tabPage2", true)[0].Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).ReadOnly = true;
                    }

                    if (c is ComboBox)
                    {
                        ((ComboBox)c).Enabled = false;
                    }

                    if (c is DateTimePicker)
                    {
                        ((DateTimePicker)c).Enabled = false;
                    }

                }
            }

        }

        /// <summary>
        /// 设置初始化后各控件的可用状态,根据ToolStrip1.ItemName来判断进行判定 适用于表格编辑
        /// </summary>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="frm"></param>
        /// <param name="strUserGroupName"></param>
        public void SetControlsInitStatus(ToolStrip toolStrip1, DataGridView dgvInfo, Form frm, string strUserGroupName)
        {
            string strFromID = frm.Tag.ToString();
            toolStrip1.Tag = "";
            DataSet dst = GetDataSetGroupRight(strUserGroupName, strFromID);
            if (dst.Tables[0].Rows.Count == 0) return;

            string itemName = "";
            foreach (ToolStripItem ToolStripItem in toolStrip1.Items)
            {
                itemName = ToolStripItem.Name.Trim().ToString();
                switch (itemName)
                {
                    case "toolSave":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolCancel":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolAdd":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRAdd"]);
                        break;
                    case "toolAmend":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRAmend"]);
                        break;
                    case "toolDelete":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRDel"]);
                        break;
                    case "toolCheck":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRCheck"]);
                        break;
                    case "toolCorrect":
                        ToolStripItem.Enabled = Convert.ToBoolean(dst.Tables[0].Rows[0]["GRCorrect"]);
                        break;
                    default: break;
                }
            }
            // In grid mode the grid is made read-only and has no new-row placeholder.
            dgvInfo.ReadOnly = true;
            dgvInfo.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 设置保存时各控件的可用状态
        /// </summary>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        public void SetControlsSaveStatus(ToolStrip toolStrip1, GroupBox groupBox1)
        {
            // Save and Cancel are enabled and every other button disabled, regardless of the
            // group's rights. The rights are re-applied only by SetControlsInitStatus.
            foreach (ToolStripItem ToolStripItem in toolStrip1.Items)
            {
                // Unlike SetControlsInitStatus, the name is not trimmed here.
                string itemName = ToolStripItem.Name.ToString();

                switch (itemName)
                {
                    case "toolSave":
                        ToolStripItem.Enabled = true;
                        break;
                    case "toolCancel":
                        ToolStripItem.Enabled = true;
                        break;
                    case "toolAdd":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolAmend":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolDelete":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolCheck":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolCorrect":
                        ToolStripItem.Enabled = false;
                        break;
                    default: break;
                }
            }


            foreach (Control c in groupBox1.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).ReadOnly = false;
                }

                if (c is ComboBox)
                {
                    ((ComboBox)c).Enabled = true;
                }

                if (c is DateTimePicker)
                {
                    ((DateTimePicker)c).Enabled = true;
                }
            }

            if (groupBox1.Controls.Find("tabPage1", true).Length == 1)
            {
                foreach (Control c in groupBox1.Controls.Find("tabPage1", true)[0].Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).ReadOnly = false;
                    }

                    if (c is ComboBox)
                    {
                        ((ComboBox)c).Enabled = true;
                    }

                    if (c is DateTimePicker)
                    {
                        ((DateTimePicker)c).Enabled = true;
                    }
                }
            }

            if (groupBox1.Controls.Find("tabPage2", true).Length == 1)
            {
                foreach (Control c in groupBox1.Controls.Find("tabPage2", true)[0].Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).ReadOnly = false;
                    }

                    if (c is ComboBox)
                    {
                        ((ComboBox)c).Enabled = true;
                    }

                    if (c is DateTimePicker)
                    {
                        ((DateTimePicker)c).Enabled = true;
                    }
                }
            }

        }

        /// <summary>
        /// 设置保存时各控件的可用状态 适用于表格修改
        /// </summary>
        /// <param name="toolStrip1"></param>
        public void SetControlsSaveStatus(ToolStrip toolStrip1)
        {
            foreach (ToolStripItem ToolStripItem in toolStrip1.Items)
            {
                string itemName = ToolStripItem.Name.ToString();

                switch (itemName)
                {
                    case "toolSave":
                        ToolStripItem.Enabled = true;
                        break;
                    case "toolCancel":
                        ToolStripItem.Enabled = true;
                        break;
                    case "toolAdd":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolAmend":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolDelete":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolCheck":
                        ToolStripItem.Enabled = false;
                        break;
                    case "toolCorrect":
                        ToolStripItem.Enabled = false;
                        break;
                    default: break;
                }
            }

        }

        /// <summary>
        /// 清空各控件的数据
        /// </summary>
        /// <param name="groupBox1"></param>
        public void ClearControlsData(GroupBox groupBox1)
        {
            // Only direct children of groupBox1 and of the pages tabPage1 and tabPage2 are
            // cleared, as in SetControlsInitStatus.
            foreach (Control c in groupBox1.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }

                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndex = -1;
                }

                // Dates reset to yesterday, not today. ListBoxes lose all their items, not just
                // the selection, and check boxes, including an audit box placed here, are
                // unticked.
                if (c is DateTimePicker)
                {
                    ((DateTimePicker)c).Value = DateTime.Today.AddDays(-1);
                }

                if (c is ListBox)
                {
                    ((ListBox)c).Items.Clear();
                }

                if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = false;
                }

            }

            if (groupBox1.Controls.Find("tabPage1", true).Length == 1)
            {
                foreach (Control c in groupBox1.Controls.Find("tabPage1", true)[0].Controls)
                {
                    if (c is TextBox)
                    {
                        c.Text = "";
                    }

                    if (c is ComboBox)
                    {
                        ((ComboBox)c).SelectedIndex = -1;
                    }

                    if (c is DateTimePicker)
                    {
                        ((DateTimePicker)c).Value = DateTime.Today.AddDays(-1);
                    }

                    if (c is ListBox)
                    {
                        ((ListBox)c).Items.Clear();
                    }

                    if (c is CheckBox)
                    {
                        ((CheckBox)c).Checked = false;
                    }

                }
            }

            if (groupBox1.Controls.Find("tabPage2", true).Length == 1)
            {
                foreach (Control c in groupBox1.Controls.Find("tabPage2", true)[0].Controls)
                {
                    if (c is TextBox)
                    {
                        c.Text = "";
                    }

                    if (c is ComboBox)
                    {
                        ((ComboBox)c).SelectedIndex = -1;
                    }

                    if (c is DateTimePicker)
                    {
                        ((DateTimePicker)c).Value = DateTime.Today.AddDays(-1);
                    }

                    if (c is ListBox)
                    {
                        ((ListBox)c).Items.Clear();
                    }

                    if (c is CheckBox)
                    {
                        ((CheckBox)c).Checked = false;
                    }

                }
            }
        }

        #endregion

        #region 数据库操作

        /// <summary>
        /// 根据SQL语句返回DGV 控件绑定部分，Readonly = true;
        /// </summary>
        /// <param name="dgvInfo"></param>
        /// <param name="strSql"></param>
        /// <param name="strTBName"></param>
        /// <param name="tsslDgvInfoCounts"></param>
        public void BindDgvView(DataGridView dgvInfo, string strSql, string strTBName, ToolStripStatusLabel tsslDgvInfoCounts, int frozenColumnsNo)
        {
            try
            {
                // The table name given to GetDataSet must be the same one used to pick the table,
                // or DataSource becomes null.
                dgvInfo.DataSource = db.GetDataSet(strSql, strTBName).Tables[strTBName];//读取数据，设置数据显示区

                foreach (DataGridViewColumn c in dgvInfo.Columns)//只读
                {
                    c.ReadOnly = true;
                }

                // Freezing a column freezes every column to its left as well. An index outside the
                // column range throws, and the error is shown below.
                dgvInfo.Columns[frozenColumnsNo].Frozen = true;//冻结有效列

                tsslDgvInfoCounts.Text = "数据显示区的记录数：" + dgvInfo.RowCount.ToString();
                // Clearing CurrentCell leaves no row selected after binding.
                dgvInfo.CurrentCell = null;
            }

            catch (Exception ex)
            {
                // Errors are shown and swallowed, so the caller cannot tell a failed bind from an
                // empty one.
                MessageBox.Show(ex.Message, "软件提示");
                return;
            }
        }

        /// <summary>
        /// 根据SQL语句返回DGV 控件绑定部分
        /// </summary>
        /// <param name="dgvInfo"></param>
        /// <param name="strSql"></param>
        /// <param name="strTBName"></param>
        /// <param name="toolStrip1Tag"></param>
        /// <param name="tsslDgvInfoCounts"></param>
        public void BindDgvEdit(DataGridView dgvInfo, string strSql, string strTBName, ToolStripStatusLabel tsslDgvInfoCounts, ref SqlDataAdapter sda, ref DataTable dt, ref SqlConnection conn, string toolStrip1Tag, int frozenColumnsNo)
        {
            try
            {
                //用SqlDataAdapter的Fill（）方法进行绑定

                dt.Clear();//在重新绑定前清空该数据集的内容
                // This SelectCommand is what the SqlCommandBuilder in the grid toolSave derives
                // its update commands from. strSql must fit the rules noted there.
                SqlCommand objSqlComm = new SqlCommand(strSql, conn);
                sda.SelectCommand = objSqlComm;
                // Fill opens and closes conn itself when it is closed. Rows were cleared first so
                // the new result replaces the old rows instead of being added to them. Columns
                // from an earlier query remain.
                sda.Fill(dt);

                dgvInfo.DataSource = dt.DefaultView;

                dgvInfo.Columns[frozenColumnsNo].Frozen = true;//冻结有效列

                // RowCount includes the new-row placeholder when AllowUserToAddRows is on.
                tsslDgvInfoCounts.Text = dgvInfo.RowCount.ToString();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "软件提示");
                return;
            }
        }

        public void BindDgvEdit(DataGridView dgvInfo, string strSql, string strTBName, ToolStripStatusLabel tsslDgvInfoCounts, ref SqlDataAdapter sda, ref DataTable dt, ref SqlConnection conn, string toolStrip1Tag, int frozenColumnsNo, BindingNavigator bindingNavigator1)
        {
            try
            {
                dt.Clear();//在重新绑定前清空该数据集的内容
                SqlCommand objSqlComm = new SqlCommand(strSql, conn);
                sda.SelectCommand = objSqlComm;
                sda.Fill(dt);
                // The grid and the navigator share one BindingSource, so moving in either moves
                // the other.
                BindingSource bs = new BindingSource();
                bs.DataSource = dt.DefaultView;
                bindingNavigator1.BindingSource = bs;
                dgvInfo.DataSource = bs;
                dgvInfo.Columns[frozenColumnsNo].Frozen = true;
                tsslDgvInfoCounts.Text = dgvInfo.RowCount.ToString();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "软件提示");

                return;
            }
        }

        #endregion

        #region 控件操作方法


        /// <summary>
        /// 直接批量更正日志用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="strdgvColumName"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="strUserName"></param>
        /// <param name="strUserORG"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="strEditRem"></param>
        public void WriteCorrectLog(object sender,string strdgvColumName,ToolStrip toolStrip1, string strUserName, string strUserORG, DataGridView dgvInfo, ref string strEditRem)
        {
            // Nothing is recorded outside CORRECT mode.
            if (toolStrip1.Tag.ToString() == "CORRECT")
            {
                // "NEW" marks a sender type that is not handled, and such changes are not logged.
                // A TextBox whose text is exactly "NEW" is skipped in the same way.
                string txtnewValue = "NEW";

                if (sender is TextBox)
                {
                    TextBox txtn = sender as TextBox;
                    txtnewValue = txtn.Text;
                }

                if (sender is ComboBox)
                {
                    ComboBox cbon = sender as ComboBox;
                    // SelectedValue is null on an unbound ComboBox or one with no selection, and
                    // ToString then throws.
                    txtnewValue = cbon.SelectedValue.ToString();
                }

                if (sender is DateTimePicker)
                {
                    DateTimePicker dtpn = sender as DateTimePicker;
                    txtnewValue = dtpn.Value.ToString();
                }

                string txtoldValue = "";

                if (dgvInfo.CurrentCell != null)
                {
                    // The old value is taken from the grid's current row, in the column named
                    // strdgvColumName. That name must be a grid column name, and a null cell value
                    // throws.
                    txtoldValue = dgvInfo[strdgvColumName,dgvInfo.CurrentCell.RowIndex].Value.ToString();
                }
              
                if (txtoldValue != txtnewValue && txtnewValue != "NEW")
                {
                    // Entries are appended, so they accumulate until toolCorrect or toolSave
                    // clears strEditRem. Each entry reads " <db time>| <user> |
                    // 将<col>由[old]改为[new]; ".
                    strEditRem += " " + commUse.GetDBTime() + "| " + strUserName + " | 将<" + strdgvColumName + ">由[" + txtoldValue + "]改为[" + txtnewValue + "]; ";
                }
            }
        }
        /// <summary>
        /// 用于表格更正时的日志记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfoEdit"></param>
        /// <param name="logFieldNames"></param>
        /// <param name="strUserName"></param>
        /// <param name="strEditRem"></param>
        public void WriteCorrectLog(object sender, DataGridViewCellValidatingEventArgs e, ToolStrip toolStrip1, DataGridView dgvInfoEdit, string logFieldNames, string strUserName, ref string strEditRem)
        {
            int rowid = e.RowIndex;
            int colid = e.ColumnIndex;
            // Both CORRECT and AMEND record 修改人 and 修改时间, but only CORRECT adds text to 修改说明.
            if (toolStrip1.Tag.ToString() == "CORRECT" || toolStrip1.Tag.ToString() == "AMEND")
            {
                //改变单元格的值时，记入修改日志，并更新修改人与修改时间
                string txtoldValue;
                if (dgvInfoEdit.Rows[rowid].Cells[colid].Value == null || string.IsNullOrEmpty(dgvInfoEdit.Rows[rowid].Cells[colid].Value.ToString()))
                {
                    txtoldValue = "";
                }
                else
                {
                    txtoldValue = dgvInfoEdit.Rows[rowid].Cells[colid].Value.ToString();
                }
                // FormattedValue is the text being entered, while the old value is the raw cell
                // value. A cell holding 1.5 that displays as "1.50" can therefore count as
                // changed.
                string txtnewValue = e.FormattedValue.ToString();
                string dgvcolName = dgvInfoEdit.Columns[colid].HeaderText;

                // The header is matched as a substring of logFieldNames, so a header that is part
                // of a longer listed name also counts. The grid must have columns named 修改说明, 修改人
                // and 修改时间.
                if (logFieldNames.IndexOf(dgvcolName) >= 0 && txtoldValue != txtnewValue)
                {
                    if (toolStrip1.Tag.ToString() == "CORRECT")
                    {
                        // strEditRem is overwritten here, not appended; the accumulated text lives
                        // in the 修改说明 cell instead. The remark uses database time, while 修改时间 uses
                        // the local clock.
                        strEditRem = " " + commUse.GetDBTime() + "| " + strUserName + " | 将<" + dgvcolName + ">由[" + txtoldValue + "]改为[" + txtnewValue + "] ";
                        dgvInfoEdit.Rows[rowid].Cells["修改说明"].Value = dgvInfoEdit.Rows[rowid].Cells["修改说明"].Value + strEditRem;
                    }
                    dgvInfoEdit.Rows[rowid].Cells["修改人"].Value = strUserName;
                    dgvInfoEdit.Rows[rowid].Cells["修改时间"].Value = System.DateTime.Now.ToString();

                }

            }

        }

        /// <summary>
        /// This differs from the grid WriteCorrectLog in two ways. The remark is written in AMEND
        /// mode too, and an empty old value is compared as "" without the IsNullOrEmpty check.
        /// </summary>
        public void WriteAmendLog(object sender, DataGridViewCellValidatingEventArgs e, ToolStrip toolStrip1, DataGridView dgvInfoEdit, string logFieldNames, string strUserName, ref string strEditRem)
        {
            int rowid = e.RowIndex;
            int colid = e.ColumnIndex;
            if (toolStrip1.Tag.ToString() == "CORRECT" || toolStrip1.Tag.ToString() == "AMEND")
            {
                //改变单元格的值时，记入修改日志，并更新修改人与修改时间
                string txtoldValue = "";
                if (dgvInfoEdit.Rows[rowid].Cells[colid].Value != null)
                {
                    txtoldValue = dgvInfoEdit.Rows[rowid].Cells[colid].Value.ToString();
                }

                string txtnewValue = e.FormattedValue.ToString();
                string dgvcolName = dgvInfoEdit.Columns[colid].HeaderText;

                if (logFieldNames.IndexOf(dgvcolName) >= 0 && txtoldValue != txtnewValue)
                {
                    strEditRem = " " + commUse.GetDBTime() + "| " + strUserName + " | 将<" + dgvcolName + ">由[" + txtoldValue + "]改为[" + txtnewValue + "] ";
                    dgvInfoEdit.Rows[rowid].Cells["修改说明"].Value = dgvInfoEdit.Rows[rowid].Cells["修改说明"].Value + strEditRem;
                    dgvInfoEdit.Rows[rowid].Cells["修改人"].Value = strUserName;
                    dgvInfoEdit.Rows[rowid].Cells["修改时间"].Value = System.DateTime.Now.ToString();

                }
            }
        }

        #endregion

        #region 通用ToolStrip工具条按钮
       
        /// <summary>
        /// ToolStrip 组件 添加按钮的级联操作  适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        public void toolAdd(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus)
        {
            SetControlsSaveStatus(toolStrip1, groupBox1);
            ClearControlsData(groupBox1);
            // toolSave decides between insert and update from this Tag value.
            toolStrip1.Tag = "ADD";
            tsslStatus.Text = "添加数据";
        }

        /// <summary>
        /// ToolStrip 组件 添加按钮的级联操作  适用于表格编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        public void toolAdd(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus)
        {
            SetControlsSaveStatus(toolStrip1);
            toolStrip1.Tag = "ADD";
            tsslStatus.Text = "添加数据";
            dgvInfo.ReadOnly = false;
            // AllowUserToAddRows also adds the placeholder row, which RowCount includes.
            dgvInfo.AllowUserToAddRows = true;
        }

        /// <summary>
        /// ToolStrip 组件 修改按钮的级联操作 适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="chkIsCheck"></param>
        public void toolAmend(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, CheckBox chkIsCheck)
        {
            // An audited record is refused before any control changes, so the form stays in browse
            // mode.
            if (chkIsCheck.Checked)
            {
                MessageBox.Show("该记录已审核，不允许编辑或删除！", "软件提示");
                return;
            }
            SetControlsSaveStatus(toolStrip1, groupBox1);
            toolStrip1.Tag = "AMEND";
            tsslStatus.Text = "修改数据";
        }

        /// <summary>
        /// ToolStrip 组件 修改按钮的级联操作  适用于表格编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        public void toolAmend(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus)
        {
            SetControlsSaveStatus(toolStrip1);
            toolStrip1.Tag = "AMEND";
            tsslStatus.Text = "修改数据";
            dgvInfo.ReadOnly = false;
            dgvInfo.AllowUserToAddRows = false;
        }

        /// <summary>
        /// ToolStrip 组件 更正按钮的级联操作 适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strEditRem"></param>
        /// <param name="chkIsCheck"></param>
        public void toolCorrect(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, ref string strEditRem, CheckBox chkIsCheck)
        {
            SetControlsSaveStatus(toolStrip1, groupBox1);
            toolStrip1.Tag = "CORRECT";
            tsslStatus.Text = "更正数据";
            strEditRem = "";
            // The audit box is unlocked so it can be unticked. toolSave treats an unticked box on
            // an audited record as un-audit.
            chkIsCheck.Enabled = true;
            // SetControlsSaveStatus has just disabled Delete. This line must follow it, or Delete
            // would stay disabled during a correction.
            toolStrip1.Items["toolDelete"].Enabled = true;
        }

        /// <summary>
        /// ToolStrip 组件 更正按钮的级联操作  适用于表格编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strEditRem"></param>
        public void toolCorrect(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus, ref string strEditRem)
        {
            SetControlsSaveStatus(toolStrip1);
            toolStrip1.Tag = "CORRECT";
            tsslStatus.Text = "更正数据";
            strEditRem = "";
            toolStrip1.Items["toolDelete"].Enabled = true;
            dgvInfo.ReadOnly = false;
            dgvInfo.AllowUserToAddRows = false;
        }

        /// <summary>
        /// ToolStrip 组件 刷新按钮的级联操作  适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        public void toolreflush(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName)
        {
            // Clearing comes first and the rights-based state after, so the result is an empty,
            // read-only form.
            ClearControlsData(groupBox1);
            SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
            tsslStatus.Text = "刷新数据";
        }

        /// <summary>
        /// ToolStrip 组件 刷新按钮的级联操作  适用于表格编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        public void toolreflush(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus, string strUserGroupName)
        {
            SetControlsInitStatus(toolStrip1, dgvInfo, frm, strUserGroupName);
            tsslStatus.Text = "刷新数据";
        }

        /// <summary>
        /// ToolStrip 组件 取消按钮的级联操作  适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        /// <param name="strEditRem"></param>
        public void toolCancel(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName, ref string strEditRem)
        {
            SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
            ClearControlsData(groupBox1);
            strEditRem = "";
            tsslStatus.Text = "取消保存";
        }

        /// <summary>
        /// ToolStrip 组件 取消按钮的级联操作  适用于表格编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        /// <param name="strEditRem"></param>
        public void toolCancel(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus, string strUserGroupName, ref string strEditRem)
        {
            SetControlsInitStatus(toolStrip1, dgvInfo, frm, strUserGroupName);
            strEditRem = "";
            tsslStatus.Text = "取消保存";
        }

        /// <summary>
        /// ToolStrip 组件 删除按钮的级联操作 适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        /// <param name="strUserName"></param>
        /// <param name="strUserORG"></param>
        /// <param name="IsWriteOperLog"></param>
        /// <param name="chkIsCheck"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="strTBName"></param>
        /// <param name="strPKName"></param>
        /// <param name="strID"></param>
        public void toolDelete(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName, string strUserName, string strUserORG, bool IsWriteOperLog, CheckBox chkIsCheck, DataGridView dgvInfo, string strTBName, string strPKName, string strID)
        {
            if (dgvInfo.RowCount == 0) return;

            if (string.IsNullOrEmpty(strID))
            {
                MessageBox.Show("记录主编号为空，请选择记录后再删除！");
                return;
            }

            // An audited record can still be deleted in CORRECT mode. toolCorrect re-enables the
            // Delete button for that purpose.
            if (dgvInfo.RowCount > 0 && chkIsCheck.Checked && !(toolStrip1.Tag.ToString() == "CORRECT"))
            {
                MessageBox.Show("该记录已审核，不允许编辑或删除！", "软件提示");
                return;
            }


            // The mode is set to "DEL" before the constraint check and the confirmation. If the
            // delete is refused or the user answers No, the mode stays "DEL" and the controls keep
            // their current state.
            toolStrip1.Tag = "DEL";


            if (commUse.IsExistConstraint(strTBName, strID))
            {
                MessageBox.Show("已发生业务关系，无法删除", "软件提示");
                return;
            }

            string strLogRemark = null;
            string strDelCode = "DELETE FROM " + strTBName + " WHERE " + strPKName + "= '" + SqlText(strID) + "'";
            if (MessageBox.Show("确定要删除吗？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    if (db.RunProc(strDelCode) > 0)
                    {
                        if (IsWriteOperLog)
                        {
                            strLogRemark = "用户执行删除操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strID + "】";
                            WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                        }
                        MessageBox.Show("删除成功！", "软件提示");
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "软件提示");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "软件提示");
                }
                // The controls are reset whether the delete succeeded, found no row, or threw, but
                // only after the user confirmed.
                ClearControlsData(groupBox1);
                SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
            }

            tsslStatus.Text = "删除数据";
        }


        /// <summary>
        /// ToolStrip 组件 删除按钮的级联操作  dgv表格编辑用
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        /// <param name="strUserName"></param>
        /// <param name="strUserORG"></param>
        /// <param name="IsWriteOperLog"></param>
        /// <param name="strTBName"></param>
        /// <param name="strPKName"></param>
        /// <param name="strID"></param>
        /// <param name="CheckColumnName"></param>
        /// <param name="dt"></param>
        public void toolDelete(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus, string strUserGroupName, string strUserName, string strUserORG, bool IsWriteOperLog, string strTBName, string strPKName, string strID, string CheckColumnName, ref DataTable dt)
        {
            // With no key, or while adding, the row is only removed from the DataTable. A row that
            // was just added disappears outright, and an existing row is marked Deleted. The
            // database changes only on the next grid Save through sda.Update.
            if (string.IsNullOrEmpty(strID) || toolStrip1.Tag.ToString() == "ADD")
            {
                // CurrentRow must not be null here; with no current row this line throws.
                DataRowView drv = dgvInfo.CurrentRow.DataBoundItem as DataRowView;
                if (drv != null) drv.Delete();
                MessageBox.Show("记录已从编辑区清除，但只能保存后才能真正删除！", "软件提示");               
                dgvInfo.DataSource = dt;
                return;
            }

            if (string.IsNullOrEmpty(strID))
            {
                MessageBox.Show("记录主编号为空，请选择记录后再删除！");
                return;
            }

            // An empty CheckColumnName skips the audit check. A DBNull in that column counts as
            // not audited.
            if (dgvInfo.RowCount > 0 && CheckColumnName != "")
            {
                bool bCheck = false;
                if (!Convert.IsDBNull(dgvInfo[CheckColumnName, dgvInfo.CurrentRow.Index].Value))
                {
                    bCheck = Convert.ToBoolean(dgvInfo[CheckColumnName, dgvInfo.CurrentRow.Index].Value);
                }
                if (bCheck && toolStrip1.Tag.ToString() != "CORRECT")
                {
                    MessageBox.Show("该记录已审核，不允许在非更正状态下进行删除！", "软件提示");
                    return;
                }
            }
            // This overload does not reload the grid after a database delete. The row stays
            // visible until the caller rebinds.
            if (commUse.IsExistConstraint(strTBName, strID))
            {
                MessageBox.Show("已发生业务关系，无法删除", "软件提示");
                return;
            }
          
            string strLogRemark = null;
            string strDelCode = "DELETE FROM " + strTBName + " WHERE " + strPKName + "= '" + SqlText(strID) + "'";
            if (MessageBox.Show("确定要删除吗？", "软件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    if (db.RunProc(strDelCode) > 0)
                    {
                        if (IsWriteOperLog)
                        {
                            strLogRemark = "用户执行删除操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strID + "】";
                            WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                        }
                        MessageBox.Show("删除成功！", "软件提示");
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "软件提示");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "软件提示");
                }
                SetControlsInitStatus(toolStrip1, dgvInfo, frm, strUserGroupName);
            }
            tsslStatus.Text = "删除数据";
        }

        /// <summary>
        /// ToolStrip 组件 保存按钮的级联操作  适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        /// <param name="strUserName"></param>
        /// <param name="strUserORG"></param>
        /// <param name="IsWriteOperLog"></param>
        /// <param name="chkIsCheck"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="strTBName"></param>
        /// <param name="strPKName"></param>
        /// <param name="strID"></param>
        /// <param name="strOldID"></param>
        /// <param name="strAddCode"></param>
        /// <param name="strAmendCode"></param>
        /// <param name="strEditRem"></param>
        public void toolSave(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName, string strUserName, string strUserORG, bool IsWriteOperLog, CheckBox chkIsCheck, DataGridView dgvInfo, string strTBName, string strPKName, string strID, string strOldID, string strAddCode, string strAmendCode, ref string strEditRem)
        {
            string strIqr = null;
            string strLogRemark = null;
            SqlDataReader dr = null;

            //=============新增保存部分==================
            if (toolStrip1.Tag.ToString() == "ADD")
            {
                strIqr = "select * from " + strTBName + " where " + strPKName + "= '" + SqlText(strID) + "'";
 
                try
                {
                    dr = db.GetDataReader(strIqr);
                    dr.Read();
                    if (!dr.HasRows)
                    {
                        // The reader is closed before the insert runs, so it no longer holds its
                        // connection while RunProc executes. Closing it again in finally does no
                        // harm.
                        dr.Close();
                        if (db.RunProc(strAddCode) > 0)
                        {
                            tsslStatus.Text = "保存完成";
                            MessageBox.Show("保存成功！", "软件提示");
                            SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
                            strLogRemark = "用户执行新增操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strID + "】";
                            WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);

                        }
                        else
                        {
                            MessageBox.Show("主键编码重复,保存失败！", "软件提示");
                            // These returns leave the method before the code at the end runs. On a
                            // duplicate key, chkIsCheck keeps its state and strEditRem keeps the
                            // collected remarks, so the user can change the key and save again.
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("主键编码重复，请重新设置", "软件提示");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "软件提示");
                }
                finally
                {
                    if (dr != null) dr.Close();
                }
            }

            //=============修改与更正保存=============
            if (toolStrip1.Tag.ToString() == "AMEND" || toolStrip1.Tag.ToString() == "CORRECT")
            {
                bool bCheck = false;
                // The audit state comes from the grid's current row ("审核标志"), not from chkIsCheck.
                // The grid row must therefore be the record shown in the group box. A DBNull in
                // that cell makes Convert.ToBoolean throw, and this line is outside any try.
                if (dgvInfo.CurrentRow != null && dgvInfo.Columns.Contains("审核标志"))
                {
                    bCheck = Convert.ToBoolean(dgvInfo["审核标志", dgvInfo.CurrentRow.Index].Value);
                }
                // AMEND is allowed only on records that are not audited, and CORRECT only on
                // audited ones. The two modes never overlap.
                if (dgvInfo.RowCount > 0 && toolStrip1.Tag.ToString() == "AMEND" && bCheck)
                {
                    MessageBox.Show("该记录已审核，不允许编辑或删除！", "软件提示");
                    return;
                }

                if (dgvInfo.RowCount > 0 && toolStrip1.Tag.ToString() == "CORRECT" && !bCheck)
                {
                    MessageBox.Show("该记录未审核，不允许更正！请在修改状态下进行操作！", "软件提示");
                    return;
                }

                // The key changed, so the new key must not already exist. When the key is
                // unchanged, or the old key is empty, strOldID takes the current key so the WHERE
                // below still finds the row.
                if (!string.IsNullOrEmpty(strOldID) && strOldID != strID)
                {
                    strIqr = "select * from " + strTBName + " where " + strPKName + "= '" + SqlText(strID) + "'";
                    try
                    {
                        dr = db.GetDataReader(strIqr);
                        dr.Read();
                        if (dr.HasRows)
                        {
                            MessageBox.Show("主键编码重复，请重新设置", "软件提示");
                            return;
                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "软件提示");
                    }
                    finally
                    {
                        if (dr != null) dr.Close();
                    }
                }
                else
                {
                    strOldID = strID;
                }
                
                try
                {
                    //===========操作保存部分============
                    if (toolStrip1.Tag.ToString() == "CORRECT")
                    {
                        // Unticking chkIsCheck during a correction un-audits the record. The
                        // column name IsCheck is fixed here, while toolCheck writes whatever
                        // CheckColumnName it is given.
                        if (bCheck && !chkIsCheck.Checked)
                        {
                            // strAmendCode must arrive as "UPDATE table SET col=...". It must have
                            // no WHERE, and it must end in a SET list that accepts further
                            // ",col=value" items, because this method appends them and then the
                            // WHERE clause.
                            strAmendCode += ",IsCheck=0 ";
                            strEditRem += " " + commUse.GetDBTime() + "| " + strUserName + " <弃审>; ";
                        }
                        // IsNull keeps an existing NULL EditRem from turning the whole
                        // concatenation into NULL. The new remarks are appended after the old
                        // ones, never replacing them.
                        strAmendCode = strAmendCode + ",EditRem=IsNull(EditRem,'')+'" + SqlText(strEditRem) + "'";
                    }                 

                    // The row is located by its old key. An update that also changes the key
                    // column then moves the record from strOldID to strID.
                    strAmendCode = strAmendCode + " WHERE " + strPKName + " = '" + SqlText(strOldID) + "'";

                    if (db.RunProc(strAmendCode) > 0)
                    {

                        if (toolStrip1.Tag.ToString() == "CORRECT")
                        {
                            strLogRemark = "用户执行更正操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strOldID + "】更新为【" + strID + "】";
                            if (bCheck && !chkIsCheck.Checked)
                            {
                                strLogRemark = "用户执行弃审操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strOldID + "】更新为【" + strID + "】";
                            }
                        }
                        else
                        {
                            strLogRemark = "用户执行修改操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strOldID + "】更新为【" + strID + "】";
                        }

                        WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                        tsslStatus.Text = "保存完成";
                        MessageBox.Show("保存成功！", "软件提示");
                        SetControlsInitStatus(toolStrip1, groupBox1, frm, strUserGroupName);
                    }
                    else
                    {
                        tsslStatus.Text = "保存失败";
                        MessageBox.Show("保存失败！", "软件提示");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tsslStatus.Text = "保存出错";
                    MessageBox.Show("保存出错: " + ex.Message, "软件提示");
                }
            }

            // This is reached after success, after a caught error, and when the mode is neither
            // ADD nor AMEND/CORRECT. The audit box is locked again and the correction remarks are
            // discarded in each case.
            chkIsCheck.Enabled = false;
            strEditRem = "";
        }

        /// <summary>
        /// ToolStrip 组件 保存按钮的级联操作  适用于表格编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        /// <param name="strUserName"></param>
        /// <param name="strUserORG"></param>
        /// <param name="IsWriteOperLog"></param>
        /// <param name="dgvInfoEdit"></param>
        /// <param name="strEditTBName"></param>
        /// <param name="strEditPKName"></param>
        /// <param name="strEditRem"></param>
        /// <param name="strLogRemark"></param>
        /// <param name="sda"></param>
        /// <param name="dt"></param>
        public void toolSave(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus, string strUserGroupName, string strUserName, string strUserORG, bool IsWriteOperLog, DataGridView dgvInfoEdit, string strEditTBName, string strEditPKName, ref string strEditRem, ref string strLogRemark, ref SqlDataAdapter sda, ref DataTable dt)
        {
            try
            {
                // Clearing CurrentCell ends the edit of the cell the user is still in. Without it
                // the last typed value would not reach the DataTable before Update.
                dgvInfoEdit.CurrentCell = null;
                foreach (DataRowView v in dt.DefaultView) v.EndEdit();//Mono leaves the current row's edit open
                // The builder generates INSERT, UPDATE and DELETE from the SelectCommand set in
                // BindDgvEdit. That select must come from a single table and include its primary
                // key, or Update fails for modified and deleted rows.
                SqlCommandBuilder mycb = new SqlCommandBuilder(sda);
                // Update sends every Added, Modified and Deleted row of dt, including rows removed
                // earlier by toolDelete's grid overload, and accepts them on success.
                sda.Update(dt);

                // One log entry is written per save for the whole batch, chosen by the current
                // mode. Individual rows are not recorded.
                if (IsWriteOperLog)
                {
                    switch (toolStrip1.Tag.ToString())
                    {
                        case "ADD":
                            strLogRemark = "用户批量新增操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                            WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                            break;
                        case "AMEND":
                            strLogRemark = "用户批量修改操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                            WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                            break;
                        case "CHECK":
                            strLogRemark = "用户批量审核操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                            WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                            break;
                        case "CORRECT":
                            strLogRemark = "用户批量更正操作-数据表【" + strEditTBName + "】主键【" + strEditPKName + "】";
                            WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                            break;
                        default:
                            break;
                    }
                }

                SetControlsInitStatus(toolStrip1, dgvInfo, frm, strUserGroupName);
                strEditRem = "";
                tsslStatus.Text = "保存完成";
                MessageBox.Show("保存成功！", "软件提示");
            }
            catch (Exception ex)
            {
                // On failure the mode and the editable grid are left as they were, so the user can
                // correct the data and press Save again. ex.ToString() includes the stack trace in
                // the message.
                MessageBox.Show("保存数据出错！请检查是否有空行或非空字段是否为空！错误信息：" + ex.ToString(), "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
        }
      
        /// <summary>
        /// ToolStrip 组件 审核按钮的级联操作 适用于区域编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="groupBox1"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="strUserGroupName"></param>
        /// <param name="strUserName"></param>
        /// <param name="strUserORG"></param>
        /// <param name="IsWriteOperLog"></param>
        /// <param name="chkIsCheck"></param>
        /// <param name="CheckColumnName"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="strTBName"></param>
        /// <param name="strPKName"></param>
        /// <param name="strID"></param>
        public void toolCheck(Form frm, ToolStrip toolStrip1, GroupBox groupBox1, ToolStripStatusLabel tsslStatus, string strUserGroupName, string strUserName, string strUserORG, bool IsWriteOperLog, CheckBox chkIsCheck, string CheckColumnName, DataGridView dgvInfo, string strTBName, string strPKName, string strID)
        {
            string strTempTmpAmend = null;
            string strLogRemark = null;

            if (dgvInfo.RowCount == 0) return;

            if (string.IsNullOrEmpty(strID))
            {
                MessageBox.Show("记录编号为空，请选择记录后再审核！", "软件提示");
                return;
            }

            if (chkIsCheck.Checked)
            {
                MessageBox.Show("该记录已审核过，不允许再次审核！", "软件提示");
                return;
            }

            // The audit time comes from the database clock through commUse, not from the local
            // machine.
            strTempTmpAmend = "UPDATE " + strTBName + " SET " + CheckColumnName + " =1,Auditor='" + SqlText(strUserName) + "',AuditTime ='" + commUse.GetDBTime() + "' WHERE " + strPKName + "= '" + SqlText(strID) + "'";

            try
            {
                if (db.RunProc(strTempTmpAmend) > 0)
                {

                    strLogRemark = "用户执行审核操作-数据表【" + strTBName + "】主键【" + strPKName + "】字段值【" + strID + "】";

                    WriteOperLog(IsWriteOperLog, strUserName, frm.Tag.ToString(), strLogRemark, strUserORG);
                    // The box is ticked only after at least one row was updated. The form's mode
                    // and other controls are not changed here.
                    chkIsCheck.Checked = true;
                    MessageBox.Show("审核成功！", "软件提示");
                }
                else
                {
                    MessageBox.Show("审核失败！", "软件提示");
                }
            }
            catch (Exception ex)
            {
              
                MessageBox.Show(ex.Message, "软件提示");
            }

        
            tsslStatus.Text = "审核数据";
         
        }

        /// <summary>
        /// ToolStrip 组件 审核按钮的级联操作  适用于表格编辑
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="tsslStatus"></param>
        /// <param name="CheckColumnName"></param>
        public void toolCheck(Form frm, ToolStrip toolStrip1, DataGridView dgvInfo, ToolStripStatusLabel tsslStatus, string CheckColumnName)
        {
            SetControlsSaveStatus(toolStrip1);
            toolStrip1.Tag = "CHECK";
            tsslStatus.Text = "审核数据";
            dgvInfo.ReadOnly = false;
            dgvInfo.AllowUserToAddRows = false;
            foreach (DataGridViewColumn c in dgvInfo.Columns)
            {
                c.ReadOnly = true;
            }
            // The grid is editable but every column except the check column is read-only.
            // CheckColumnName must be a column name in the grid, or this throws.
            dgvInfo.Columns[CheckColumnName].ReadOnly = false;
        }
                
        #endregion

        #region 特殊按钮级联操作
        /// <summary>
        /// 化验替换指标名称
        /// </summary>
        /// <param name="strGoID"></param>
        /// <param name="dgvInfo"></param>
        /// <param name="panel2"></param>
        public void ReplaceRepLabName(string strGoID, DataGridView dgvInfo, Panel panel2)
        {
            //赋初始值
            ((Label)panel2.Controls["lab01"]).Text = "化验指标01:";
            ((Label)panel2.Controls["lab02"]).Text = "化验指标02:";
            ((Label)panel2.Controls["lab03"]).Text = "化验指标03:";
            ((Label)panel2.Controls["lab04"]).Text = "化验指标04:";
            ((Label)panel2.Controls["lab05"]).Text = "化验指标05:";
            ((Label)panel2.Controls["lab06"]).Text = "化验指标06:";

            ((Label)panel2.Controls["lab01"]).ForeColor = Color.DimGray;
            ((Label)panel2.Controls["lab02"]).ForeColor = Color.DimGray;
            ((Label)panel2.Controls["lab03"]).ForeColor = Color.DimGray;
            ((Label)panel2.Controls["lab04"]).ForeColor = Color.DimGray;
            ((Label)panel2.Controls["lab05"]).ForeColor = Color.DimGray;
            ((Label)panel2.Controls["lab06"]).ForeColor = Color.DimGray;

            // All six labels and headers are reset first, so names from an earlier item do not
            // remain when the new item defines fewer.
            dgvInfo.Columns["化验指标01"].HeaderText = "化验指标01";
            dgvInfo.Columns["化验指标02"].HeaderText = "化验指标02";
            dgvInfo.Columns["化验指标03"].HeaderText = "化验指标03";
            dgvInfo.Columns["化验指标04"].HeaderText = "化验指标04";
            dgvInfo.Columns["化验指标05"].HeaderText = "化验指标05";
            dgvInfo.Columns["化验指标06"].HeaderText = "化验指标06";

            if (!string.IsNullOrEmpty(strGoID))
            {
                DataSet ds = db.GetDataSet("select Item,ItemValue from tb_S_Setting where ItemClass='" + SqlText(strGoID) + "'", "tb_S_Setting");

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string s1 = dr[0].ToString();
                    string s2 = dr[1].ToString();
                    string strI;
                    string strI1 = "";

                    // The last two characters of Item give the index, for example "lab03" gives
                    // "03" and the column "化验指标03". Item must be a label name on panel2, at least
                    // two characters long and ending in two digits, or this line or the conversion
                    // below throws outside any try.
                    strI = s1.Substring(s1.Length - 2, 2);
                    strI1 = "化验指标" + strI;

                    // Indexes above 06 are ignored. For 00 to 06, both the label named Item and
                    // the column 化验指标NN must exist.
                    if (Convert.ToInt16(strI) <= 6)
                    {
                        ((Label)panel2.Controls[s1]).Text = s2;
                        ((Label)panel2.Controls[s1]).ForeColor = Color.Red;
                        strI1 = "化验指标" + s1.Substring(s1.Length - 2, 2);
                        dgvInfo.Columns[strI1].HeaderText = s2;
                    }

                }//end foreach
            }
        }


        #endregion

        #region 读取检验文件

        /// <summary>
        /// 读取软件内文本数据
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public string readTxtFile(string strFileName)
        {
            try
            {
                // The path is relative to the folder of the executable, not the working directory.
                string dataFile = Application.StartupPath + "\\" + strFileName;
                // Encoding.Default is the system ANSI code page, so the file must be saved in that
                // encoding.
                StreamReader sr = new StreamReader(dataFile, Encoding.Default);
                string strResult = sr.ReadToEnd();
                sr.Close();
                return strResult;
            }
            catch (Exception)
            {

                // Any read error returns this fixed text. A caller cannot tell it apart from a
                // file that contains the same text.
                return "文件读取错误！";
            }
           
        }
        #endregion


        /// <summary>
        /// 权限检查并打开窗体
        /// </summary>
        /// <param name="strFormID"></param>
        public void OpenForm(string strFormID,string strOpenType)
        {
            try
            {
                // Access requires exactly one rights row with GRView=1. Two matching rows deny
                // access just as zero do.
                int iAllow = db.RunProcExecScalarToInt("select count(1) from tb_S_GroupRight  where UserGroup='" + SqlText(ProClass.UserGroupName) + "' and FormID='" + SqlText(strFormID) + "' and GRView=1");
                if (iAllow != 1)
                {
                    frmError frmE = new frmError();
                    frmE.StartPosition = FormStartPosition.CenterScreen;
                    frmE.Show();
                    return;
                }

                //-----define form name

                string strFormName = FindFormName(strFormID);
                if (string.IsNullOrEmpty(strFormName))
                {
                    MessageBox.Show("本功能未定义或正在开发中，暂不能使用!", "软件信息");
                    return;
                }

                // Names ending in .xls or .xlsx are opened by the shell. Any other name is treated
                // as a full type name, so "NS.frmA" has the extension ".frmA" and goes to the else
                // branch.
                string strFileExtension = Path.GetExtension(strFormName).ToLower();
                if (strFileExtension == ".xls" || strFileExtension == ".xlsx")
                {
                    Process.Start(strFormName);
                }
                else
                {
                    Assembly asb = Assembly.GetExecutingAssembly();
                    // CreateInstance returns null when no type of that full name, namespace
                    // included, exists in this assembly. The next line then throws, and the catch
                    // reports the error.
                    Form nForm = asb.CreateInstance(strFormName) as Form;
                    nForm.StartPosition = FormStartPosition.CenterScreen;
                    // "TreeView" opens the form modally and blocks until it closes; every other
                    // value opens it modelessly.
                    if (strOpenType == "TreeView")
                    {
                        nForm.ShowDialog();
                    }
                    else
                    {
                        nForm.Show();
                    }
                }
                // Only successful opens are logged. Denied or failed attempts leave no log entry.
                string strLogRemark = "用户执行访问操作";
                WriteOperLog(true, ProClass.UserName, strFormID, strLogRemark, ProClass.UserORG);

            }
            catch (Exception ex)
            {
                MessageBox.Show("本功能未定义或正在开发中，暂不能使用!错误为:" + ex.Message, "错误消息");
            }

        }

       #region 字符串搜索匹配

        /// <summary>
        /// 在DataGridView里面通过匹配指定的列的数据来选择和定位
        /// 比如，strSearchTxt = "004001"，表示在DataGridView的“科目编号”指定列中寻找等于“004001”
        /// 的值，当找到第一个相等的值的行，该行被选中
        /// </summary>
        /// <param name="DgvInfo"></param>
        /// <param name="strColumnName"></param>
        /// <param name="strSearchTxt"></param>
        public void SearchTxtAtDgv(DataGridView DgvInfo, string strColumnName, string strSearchTxt)
        {
            int intRowCount = DgvInfo.Rows.Count;

            if (intRowCount == 0) return;

            // The comparison is exact and case-sensitive. Convert.ToString turns a null cell into
            // "", and only the first match is selected.
            for (int i = 0; i < intRowCount; i++)
            {
                // 若指定列的值与所传递的值相等，则执行相应操作，否则继续比较
                if (strSearchTxt == Convert.ToString(DgvInfo.Rows[i].Cells[strColumnName].Value))
                {
                    // 指定当前的被作用的单元格是指定的列，指定的行的那个单元格
                    DgvInfo.CurrentCell = DgvInfo[strColumnName, i];

                    // 以便结束循环
                    break;
                }
            }
        }


        /// <summary>
        /// 在DataGridView里面使用正则表达式通过匹配指定的列的数据来选择和定位
        /// 比如，strSearchTxt = @"\S+"，表示在DataGridView的“科目编号”指定列中寻找是否包含字符串
        /// 的值，每找到一个匹配的行，该行被选中
        /// </summary>
        /// <param name="DgvInfo"></param>
        /// <param name="strColumnName"></param>
        /// <param name="strSearchTxt"></param>
        public void SearchMatchTxtAtDgv(DataGridView DgvInfo, string strColumnName, string strSearchTxt)
        {
            int intRowCount = DgvInfo.Rows.Count;

            if (intRowCount == 0) return;

            // 创建正则表达式
            Regex reg = new Regex(strSearchTxt);

            // An invalid pattern has already thrown in the Regex constructor. The pattern matches
            // anywhere in the text, so "04" finds "004001".
            for (int i = 0; i < intRowCount; i++)
            {
                // A cell whose Value is null, such as one in the new-row placeholder, throws here.
                // DBNull gives "".
                Match m = reg.Match(DgvInfo.Rows[i].Cells[strColumnName].Value.ToString());

                // 若指定列的值与正则表达式匹配，则执行相应操作，否则继续比较
                if (m.Success)
                {
                    // 指定当前的被作用的单元格是指定的列，指定的行的那个单元格
                    DgvInfo.CurrentCell = DgvInfo[strColumnName, i];

                    // 询问是否继续查找
                    if (MessageBox.Show("是否需要继续查找？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        #endregion


        #region 账期管理
        public void ResetMonthStartEndDate(string strCMonth, DateTimePicker dtpStartDate, DateTimePicker dtpEndDate)
        {
            //--如果查询条件中账期发生变化,会自动在账期管理数据库中查询起始日和终止日字段并自动替换
            try
            {
                // Each date is fetched separately. Any failure, such as an unknown month, a NULL
                // or unparsable date, or a date outside the picker's range, is swallowed and
                // leaves that picker and any later one unchanged.
                dtpStartDate.Value = Convert.ToDateTime(db.RunProcExecScalarToStr("Select StartDate from tb_S_Month where CMonth='" + SqlText(strCMonth) + "'"));
                dtpEndDate.Value = Convert.ToDateTime(db.RunProcExecScalarToStr("Select EndDate from tb_S_Month where CMonth='" + SqlText(strCMonth) + "'"));
            }
            catch
            {
            }
        }
        #endregion


        #region 批量预算草拟
        public int GetBudgetData(string strC_Year)
        {
            //直接使用EXEC或CALL 调用存储过程时可能会因为输入变量的数据格式不对发生错误且不能捕捉异常
            //SQL应采用带参数调用,在遇到非法数据类型时会返回系统错误，但至少可以捕捉异常代码
            SqlParameter[] param = {
                                    db.MakeInParam("@C_Year",SqlDbType.Char,4,strC_Year)
                                   };

           return db.RunProcName("usp_GetBudgetData", param);

        }

        #endregion


        #region 获取后台提示消息

        /// <summary>
        /// 获取报警消息
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="mylistview"></param>
        /// <param name="strUserName"></param>
        public void FillNoticeListView(string strSQL, ListView mylistview,string strUserName,string strCMonth,string strStartDate,string strEndDate)
        {
            //strUserName : 当前用户名
            //strCMonth   : 当前指定的月份
            //strStartDate: 当前指定的起始时间
            //strEndDate  : 当前指定的终止时间

            string strNoticeClass, strNoticeDesc, strNoticeSQL;
            int iNoticeLV, iNoticeHV;

            string strFormID, strIsUseFilter, strFilterGoodsName, strFilterCondition, strFilterKeyWord;

            int iResult = 0;

            mylistview.Items.Clear();

            DataSet ds = db.GetDataSet(strSQL, "tb_S_Notice");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strNoticeClass = dr["NoticeClass"].ToString();
                strNoticeDesc = dr["NoticeDesc"].ToString();
                // Macros in NoticeSQL are replaced as plain text with quote-escaped values. The
                // stored SQL must put them inside quotes itself, for example CMonth='@CMonth', or
                // a value would be read as SQL rather than as a literal.
                strNoticeSQL = dr["NoticeSQL"].ToString();

                // A DBNull in NoticeLV or NoticeHV throws outside the try and stops the whole
                // list. Thresholds must fit in Int16, -32768 to 32767.
                iNoticeLV = Convert.ToInt16(dr["NoticeLV"]);
                iNoticeHV = Convert.ToInt16(dr["NoticeHV"]);

                strFormID = dr["FormID"].ToString();
                strIsUseFilter = dr["IsUseFilter"].ToString();
                strFilterGoodsName = dr["FilterGoodsName"].ToString();
                strFilterCondition = dr["FilterCondition"].ToString();
                strFilterKeyWord = dr["FilterKeyWord"].ToString();

                //--宏变量处理，在SQL中比如账期，当前用户等其他后台运行报警时需要替换的部分--           
                strNoticeSQL = strNoticeSQL.Replace("@UserName", SqlText(strUserName));
                strNoticeSQL = strNoticeSQL.Replace("@CMonth", SqlText(strCMonth));
                strNoticeSQL = strNoticeSQL.Replace("@StartDate", SqlText(strStartDate));
                strNoticeSQL = strNoticeSQL.Replace("@EndDate", SqlText(strEndDate));


                //--定义好的提示监控SQL需要放置在数据库中，直接调用后台提醒时读取并执行使用--
                //返回的应该是单值！
                try
                {
                    // Each notice SQL must return a single value. A failing one shows its own
                    // message box and is listed with -1, and the loop continues with the next
                    // notice.
                    iResult = db.RunProcExecScalarToInt(strNoticeSQL);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("SQL语句定义出错！错误信息为" + ex.Message, "软件提示!");
                    iResult = -1;
                }

                ListViewItem item = new ListViewItem(strNoticeDesc);

                // Consumers read subitems by position: 1 result, 2 FormID, 3 IsUseFilter, 4
                // FilterGoodsName, 5 FilterCondition, 6 FilterKeyWord. Adding or reordering
                // subitems shifts every later index.
                item.SubItems.Add(iResult.ToString());
                item.SubItems.Add(strFormID);
                item.SubItems.Add(strIsUseFilter);
                item.SubItems.Add(strFilterGoodsName);
                item.SubItems.Add(strFilterCondition);
                item.SubItems.Add(strFilterKeyWord);

                // Example with LV=0 and HV=10 for a non-"Q" notice. A result of 0 keeps the
                // default colours, 5 turns gold, 12 gets a gold background with red text, and -1
                // from a failed query turns WhiteSmoke. A result equal to LV is never recoloured.
                if (strNoticeClass != "Q")
                {
                    if (iResult > iNoticeLV)
                    {
                        item.BackColor = Color.Gold;
                    }

                    if (iResult > iNoticeHV)
                    {
                        item.ForeColor = Color.Red;
                    }
                    if (iResult < iNoticeLV)
                    {
                        item.BackColor = Color.WhiteSmoke;
                    }

                }
                else
                {
                    // "Q" notices ignore HV and only turn blue above LV.
                    if (iResult > iNoticeLV)
                    {
                        item.ForeColor = Color.Blue;
                    }

                }
 
                mylistview.Items.Add(item);
            }

        }

        #endregion


        #region 调用SQL Server2008存储过程
        /// <summary>
        /// 把数据保存到SQL Server2008的存储过程中
        /// </summary>
        /// <param name="strConnGroupName">连接串参数节点名称</param>
        /// <param name="spname">存储过程名称</param>
        /// <param name="C_ID"></param>
        /// <param name="C_QueryName"></param>
        /// <param name="C_QueryDesc"></param>
        /// <param name="C_QuerySQL"></param>
        /// <param name="C_P1"></param>
        /// <param name="C_P2"></param>
        /// <param name="C_P3"></param>
        /// <param name="C_P4"></param>
        /// <param name="C_Sort"></param>
        /// <param name="C_Publish"></param>
        /// <param name="C_UpdateTime"></param>
        /// <param name="C_UpdateMan"></param>
        /// <param name="C_ORG"></param>
        /// <returns></returns>
        public int CallSPForISOP(string strConnGroupName, string spname, string C_ID, string C_QueryName, string C_QueryDesc, string C_QuerySQL, string C_P1, string C_P2, string C_P3, string C_P4, string C_Sort, string C_Publish, DateTime C_UpdateTime, string C_UpdateMan, string C_ORG)
        {

            int  iResult = 0;
            // This uses its own connection from the named configuration group, not the one behind
            // db. It is opened and closed within this call.
            string connStr = db.GetConMSSqlStr(strConnGroupName);
            SqlConnection conn = new SqlConnection(connStr);

            SqlCommand spcmd = new SqlCommand(spname, conn);
            spcmd.CommandType = CommandType.StoredProcedure;


            int iresultID = 0;
            // @C_ID is added only when C_ID parses as an integer. Otherwise the procedure gets its
            // declared default for @C_ID, or fails if it has none.
            if (Int32.TryParse(C_ID, out iresultID))
            {
                spcmd.Parameters.AddWithValue("@C_ID", iresultID);
            }

            // A null string here leaves the parameter's Value null. SqlClient does not send such a
            // parameter, so the procedure's default applies rather than NULL.
            spcmd.Parameters.AddWithValue("@C_QueryName", C_QueryName);
            spcmd.Parameters.AddWithValue("@C_QueryDesc", C_QueryDesc);
            spcmd.Parameters.AddWithValue("@C_QuerySQL", C_QuerySQL);
            spcmd.Parameters.AddWithValue("@C_P1", C_P1);
            spcmd.Parameters.AddWithValue("@C_P2", C_P2);
            spcmd.Parameters.AddWithValue("@C_P3", C_P3);
            spcmd.Parameters.AddWithValue("@C_P4", C_P4);
            spcmd.Parameters.AddWithValue("@C_Sort", C_Sort);
            spcmd.Parameters.AddWithValue("@C_Publish", C_Publish);
            spcmd.Parameters.AddWithValue("@C_UpdateTime", C_UpdateTime);
            spcmd.Parameters.AddWithValue("@C_UpdateMan", C_UpdateMan);
            spcmd.Parameters.AddWithValue("@C_ORG", C_ORG);

            // With ReturnValue direction the name is not used; the value is the procedure's RETURN
            // status, which is 0 when it returns none explicitly.
            SqlParameter outPUTParam = new SqlParameter("@return", SqlDbType.Int);
            outPUTParam.Direction = ParameterDirection.ReturnValue;
            spcmd.Parameters.Add(outPUTParam);

            try
            {
                conn.Open();
                spcmd.ExecuteNonQuery();
                iResult = Convert.ToInt32(outPUTParam.Value);
            }
            catch (Exception)
            {
                // Every error maps to -1. A procedure that itself returns -1 looks the same to the
                // caller.
                return iResult = -1;
            }
            finally
            {
                // Closing a connection that never opened is allowed, so this is valid even when
                // Open threw.
                conn.Close();
                conn.Dispose();
                conn = null;
            }
            return iResult;
        }


        #endregion


    }//end class
}
