/*
 * Copies the part being edited on this form into two external systems: "U8" through SQL Server and
 * "EAM" through Oracle. The U8 handler builds a list of INSERT statements whose shape depends on
 * the version string from oper.U8VerCheck, and passes the whole list to db.ExecDataBySqls. The EAM
 * handler runs one parameterized INSERT. Each handler marks the local part through operMM only
 * after its insert succeeds. Both read the same controls: txtGoID supplies the part code and
 * cmbSubClassName's selected value supplies the class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace IMS.MM
{
    public partial class frmMMCodeInsert : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Ring becomes O''Ring.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnInsertU8_Click(object sender, System.EventArgs e)
        {
            int PartTotal = operMM.GetPartCount();
            // An unregistered install stops here, before any statement is built, once the local
            // part count exceeds 500; a count of exactly 500 still passes.
            if (IMS.BaseClass.ProClass.RegInfo != "产品已注册" && PartTotal > 500)
            {
                MessageBox.Show("你的产品未注册,该功能受限!只能填加500个编码，请联系管理员进行授权", "软件提示");
                return;
            }
            SqlConnection conMS = new SqlConnection(db.GetConMSSqlStr("SecurityU8"));
            string strSql = "";
            string strFatherSql = "";
            string strSubSql = "";
            string strSql2 = "";
            List<string> sqlList = new List<string>();
            // "T6" yields one statement and "U11" or "U12" yields four; any other value leaves
            // sqlList empty, and the list still goes to ExecDataBySqls.
            string U8Var = oper.U8VerCheck();
            if (U8Var == "T6")
            {

                // After cDefWareHouse the literal flags set bSale to 0, bPurchase, bSelf and
                // bComsume to 1, and the remaining three to 0; DateTime.Today is concatenated as
                // text in its default string form.
                strSql = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,iTaxRate,dSDate,cDefWareHouse," +
                     "bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary) VALUES('" +
                    EscapeSql(txtGoID.Text) + "','" + EscapeSql(cmbPartName.Text) + "','" + EscapeSql(txtPartSpecs.Text) + "','" + EscapeSql(txtUnitGroupCode.Text) + "','" + EscapeSql(txtUnitCode.Text) + "','" + EscapeSql(txtU8Code.Text) + "','" + EscapeSql(cmbSubClassName.SelectedValue.ToString()) +
                    "','" + EscapeSql(txtTaxRate.Text) + "','" + DateTime.Today
                    + "','" + EscapeSql(Convert.ToString(cmbSTCode.SelectedValue)) +
                    "',0,1,1,1,0,0,0)";
                sqlList.Add(strSql);

            }
            if (U8Var == "U11" || U8Var == "U12")
            {
                // The new PartId is computed inside the statement itself as the table's current
                // maximum plus one.
                strFatherSql = "INSERT INTO bas_part(PartId,InvCode) SELECT MAX(PartId)+1 ,'" + EscapeSql(txtGoID.Text) + "' FROM bas_part ";
                strSubSql = "INSERT INTO Inventory_Sub(cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType)  VALUES('" + EscapeSql(txtGoID.Text) + "','1',0,'0','0');";
                strSql2 = "INSERT INTO Inventory_extradefine(cInvCode)  VALUES('" + EscapeSql(txtGoID.Text) + "');";
                // Extends the T6 row: cShopUnit reuses the unit code, iImpTaxRate reuses the tax
                // rate, bInTotalCost is 1, and both excess limits are 2000.
                strSql = "INSERT INTO Inventory (cInvCode,cInvName,cInvStd,cGroupCode,cComUnitCode,cInvAddCode,cInvCCode,iTaxRate,dSDate,cDefWareHouse," +
                     "bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary,cShopUnit,iImpTaxRate,bInTotalCost,bExpSale, iInvAdvance,fOutExcess,fInExcess) VALUES('" +
                    EscapeSql(txtGoID.Text) + "','" + EscapeSql(cmbPartName.Text) + "','" + EscapeSql(txtPartSpecs.Text) + "','" + EscapeSql(txtUnitGroupCode.Text) + "','" + EscapeSql(txtUnitCode.Text) + "','" + EscapeSql(txtU8Code.Text) + "','" + EscapeSql(cmbSubClassName.SelectedValue.ToString()) +
                    "','" + EscapeSql(txtTaxRate.Text) + "','" + DateTime.Today
                    + "','" + EscapeSql(Convert.ToString(cmbSTCode.SelectedValue)) +
                    "',0,1,1,1,0,0,0,'" + EscapeSql(txtUnitCode.Text) + "','" + EscapeSql(txtTaxRate.Text) + "',1,0,0,2000,2000)";
                // ExecDataBySqls receives the statements in this order: bas_part, Inventory_Sub,
                // Inventory_extradefine, then Inventory.
                sqlList.Add(strFatherSql);
                sqlList.Add(strSubSql);
                sqlList.Add(strSql2);
                sqlList.Add(strSql);
            }

            if (db.ExecDataBySqls(sqlList, "SecurityU8"))
            {
                MessageBox.Show("成功生成U8记录,请在U8系统检查结果是否正确!", "软件提示");
                // The local part is flagged only on the success branch, so a failed export leaves
                // its flag untouched.
                operMM.UpdatePartsFU8(txtGoID.Text);
            }
            else
            {
                MessageBox.Show("生成记录失败,请在U8系统手工添加记录", "软件提示");
            }
        }

        private void btnInsertEAM_Click(object sender, System.EventArgs e)
        {
            OracleConnection conECSI = new OracleConnection(db.GetConnOracleStr("SecurityEAM"));

            // Code, description, class, unit and category are bound as parameters, and category
            // reuses the class value; every other column is a fixed literal.
            string strSql = "INSERT INTO R5PARTS (PAR_CODE, PAR_DESC,PAR_CLASS, PAR_UOM, PAR_CATEGORY, PAR_PREFSUP,  PAR_ORG, PAR_CLASS_ORG," +
                "PAR_TRACKTYPE,PAR_TRACKRTYPE, PAR_BUYER, PAR_NOTUSED, PAR_BYASSET, PAR_BYLOT," +
                "PAR_REPAIRABLE, PAR_INSPECT,PAR_INSMETHOD) VALUES(:parCode,:parDesc,:parClass,:parUom,:parCategory,'" +
                "','15','15','TRPQ','TRPQ','*','-','-','-','-','-','')";

            OracleCommand cmdECSI = new OracleCommand(strSql, conECSI);
            cmdECSI.Parameters.Add("parCode", txtGoID.Text);
            cmdECSI.Parameters.Add("parDesc", txtPartDesc.Text);
            cmdECSI.Parameters.Add("parClass", cmbSubClassName.SelectedValue.ToString());
            cmdECSI.Parameters.Add("parUom", cmbUnit.Text.ToString());
            cmdECSI.Parameters.Add("parCategory", cmbSubClassName.SelectedValue.ToString());
            try
            {
                conECSI.Open();
                int temp = cmdECSI.ExecuteNonQuery();
                // Success means exactly one row was inserted; any other count goes to the failure
                // message.
                if (temp == 1)
                {
                    MessageBox.Show("成功生成" + temp + "条记录,请在EAM系统检查结果是否正确!");
                    operMM.UpdatePartsFEAM(txtGoID.Text);
                }
                else
                {
                    MessageBox.Show("生成记录失败,生成" + temp + "条记录!");
                }
            }
            catch (OracleException ecsi)
            {
                // Only OracleException is caught here, for example a duplicate code, and its
                // message is shown.
                MessageBox.Show("提交记录错误,请检查物资编码是否重复!错误代码为" + ecsi.Message);
            }
            finally
            {
                // Runs on every path, so the connection is closed and disposed whether the insert
                // succeeded, failed or threw.
                conECSI.Close();
                conECSI.Dispose();
                conECSI = null;
            }
        }
    }
}
