using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace IMS.BaseClass
{
    /// <summary>
    /// 数据库访问：本系统库（SecurityIMS）及U8、EAM连接串
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// Section of the system's own database; every query and command method below without a
        /// section argument connects through it.
        /// </summary>
        private const string strIMSSection = "SecurityIMS";

        #region 连接串
        /// <summary>
        /// 读取IMS.ini中组织号+节点名称的SQL Server连接串
        /// </summary>
        /// <param name="strSection">连接串参数节点名称，如SecurityIMS、SecurityU8</param>
        public string GetConMSSqlStr(string strSection)
        {
            MyIni ini = OpenIni();
            // Section names are the organisation number followed by the node name, e.g.
            // organisation "01" and "SecurityIMS" read section "01SecurityIMS".
            string strSec = GetORG(ini) + strSection;
            string strServer = ini.GetIniString(strSec, "txtSetDBServer", "", 100);
            // Without a server the caller gets an empty string, so opening a connection with it
            // fails.
            if (strServer == "")
            {
                return "";
            }
            // A missing database key falls back to BPICMISDB.
            string strConn = "Data Source=" + strServer + ";Initial Catalog=" + ini.GetIniString(strSec, "txtSetDBName", "BPICMISDB", 100) + ";";
            // Only "true", in any case, selects Windows authentication; any other value uses the
            // stored user and password.
            if (ini.GetIniString(strSec, "chbWinVerify", "False", 10).ToLower() == "true")
            {
                return strConn + "Integrated Security=SSPI;";
            }
            // The password is kept encrypted in the file and decrypted on every call.
            return strConn + "User ID=" + ini.GetIniString(strSec, "txtSetDBUser", "", 100) + ";Password=" + new EnDecrypt().Decrypt(ini.GetIniString(strSec, "txtSetDBPwd", "", 100)) + ";";
        }

        /// <summary>
        /// 读取IMS.ini中组织号+节点名称的Oracle连接串，数据库名称作为数据源（不用连接池：Mono退出时清理连接池会出错）
        /// </summary>
        public string GetConnOracleStr(string strSection)
        {
            MyIni ini = OpenIni();
            string strSec = GetORG(ini) + strSection;
            // Unlike the SQL Server string, there is no empty check here.
            return "Data Source=" + ini.GetIniString(strSec, "txtSetDBName", "", 100) + ";User ID=" + ini.GetIniString(strSec, "txtSetDBUser", "", 100)
                + ";Password=" + new EnDecrypt().Decrypt(ini.GetIniString(strSec, "txtSetDBPwd", "", 100)) + ";Pooling=false;";
        }

        private static MyIni OpenIni()
        {
            MyIni ini = new MyIni();
            // The file is read again on every call, so edits take effect without a restart.
            ini.IniFilePath = Path.Combine(Application.StartupPath, "IMS.ini");
            return ini;
        }

        //登录前用默认组织号
        private static string GetORG(MyIni ini)
        {
            return string.IsNullOrEmpty(ProClass.UserORG) ? ini.GetIniString("PUBLIC", "defORG", "", 100) : ProClass.UserORG;
        }

        private SqlConnection Open(string strSection)
        {
            // The caller owns the opened connection and must dispose it.
            SqlConnection conn = new SqlConnection(GetConMSSqlStr(strSection));
            conn.Open();
            return conn;
        }

        private SqlCommand CreateCommand(SqlConnection conn, string strSql, CommandType type, SqlParameter[] prams)
        {
            SqlCommand cmd = new SqlCommand(strSql, conn);
            cmd.CommandType = type;
            if (prams != null)
            {
                foreach (SqlParameter p in prams)
                {
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }
        #endregion

        #region 执行
        public SqlParameter MakeInParam(string ParamName, SqlDbType DbType, int Size, object Value)
        {
            SqlParameter p = new SqlParameter(ParamName, DbType, Size);
            p.Direction = ParameterDirection.Input;
            // A null Value would leave the parameter unsupplied; DBNull sends SQL NULL.
            p.Value = Value ?? DBNull.Value;
            return p;
        }

        public DataSet GetDataSet(string strSql, string strTableName)
        {
            return GetDataSet(strSql, null, strTableName);
        }

        public DataSet GetDataSet(string strSql, SqlParameter[] prams, string strTableName)
        {
            using (SqlConnection conn = Open(strIMSSection))
            using (SqlCommand cmd = CreateCommand(conn, strSql, CommandType.Text, prams))
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds, strTableName);
                // A SqlParameter can sit in only one collection, so clearing lets callers reuse
                // the same parameter objects on another command.
                cmd.Parameters.Clear();
                return ds;
            }
        }

        public int RunProc(string strSql)
        {
            return RunProc(strSql, null);
        }

        public int RunProc(string strSql, SqlParameter[] prams)
        {
            return ExecuteNonQuery(strSql, CommandType.Text, prams);
        }

        //返回受影响的行数（多条语句时为合计）
        private int ExecuteNonQuery(string strSql, CommandType type, SqlParameter[] prams)
        {
            using (SqlConnection conn = Open(strIMSSection))
            using (SqlCommand cmd = CreateCommand(conn, strSql, type, prams))
            {
                // With SET NOCOUNT ON in the batch or procedure this is -1.
                int iRows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return iRows;
            }
        }

        public object RunProcExecScalarToObj(string strSql)
        {
            using (SqlConnection conn = Open(strIMSSection))
            using (SqlCommand cmd = CreateCommand(conn, strSql, CommandType.Text, null))
            {
                return cmd.ExecuteScalar();
            }
        }

        public string RunProcExecScalarToStr(string strSql)
        {
            object obj = RunProcExecScalarToObj(strSql);
            // No row (null) and a NULL column both give "".
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }

        public int RunProcExecScalarToInt(string strSql)
        {
            object obj = RunProcExecScalarToObj(strSql);
            // Text that is not a number or exceeds the Int32 range makes Convert throw.
            return obj == null || obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }

        public SqlDataReader GetDataReader(string strSql)
        {
            SqlConnection conn = Open(strIMSSection);
            // The connection is not disposed here; CloseConnection closes it only when the caller
            // closes the reader.
            return CreateCommand(conn, strSql, CommandType.Text, null).ExecuteReader(CommandBehavior.CloseConnection);
        }

        public DataTable GetDataTablebyProc(string strProcName, SqlParameter[] prams)
        {
            using (SqlConnection conn = Open(strIMSSection))
            using (SqlCommand cmd = CreateCommand(conn, strProcName, CommandType.StoredProcedure, prams))
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                cmd.Parameters.Clear();
                return dt;
            }
        }

        public int RunProcName(string strProcName, SqlParameter[] prams)
        {
            return ExecuteNonQuery(strProcName, CommandType.StoredProcedure, prams);
        }

        /// <summary>
        /// 在指定连接上以一个事务执行多条SQL，任一条出错则回滚并返回false
        /// </summary>
        public bool ExecDataBySqls(List<string> strSqls, string strSection)
        {
            // Failures in opening or beginning the transaction also end as false, so no exception
            // reaches the caller.
            try
            {
                using (SqlConnection conn = Open(strSection))
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // An empty list commits an empty transaction and returns true.
                        foreach (string strSql in strSqls)
                        {
                            // Every command must carry the pending transaction, or ExecuteNonQuery
                            // throws.
                            new SqlCommand(strSql, conn, tran).ExecuteNonQuery();
                        }
                        tran.Commit();
                        return true;
                    }
                    catch
                    {
                        tran.Rollback();
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        public int RunProcByMSSqlConn(string strSql, string strSection)
        {
            using (SqlConnection conn = Open(strSection))
            using (SqlCommand cmd = new SqlCommand(strSql, conn))
            {
                return cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
