using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using IMS.BaseClass;
using IMS.MS;
using Xunit;

namespace IMS.Tests
{
    public class S303ClearDataTests
    {
        // Every table the ten groups wipe, in restore order (tb_M_ItemName before tb_M_ItemValue, its foreign key), with the
        // rows the wipe keeps (column, value) and whether its key is an identity column.
        static readonly object[][] Wiped =
        {
            new object[] { "tb_S_User", "UserID", "admin", true }, new object[] { "tb_P_Department", null, null, false },
            new object[] { "tb_S_Login", null, null, true }, new object[] { "tb_M_Goods", null, null, true },
            new object[] { "tb_M_DelGoods", null, null, true }, new object[] { "tb_M_ReqGoods", null, null, true },
            new object[] { "tb_M_ItemName", null, null, true }, new object[] { "tb_M_ItemValue", null, null, true },
            new object[] { "tb_M_PO", null, null, false }, new object[] { "tb_M_ST", null, null, false },
            new object[] { "tb_M_SubClass", "SubClassCode", "0", false }, new object[] { "tb_M_Unit", null, null, true },
        };

        static int Count(string table)
        {
            return (int)Setup.Query("select count(1) from " + table).Rows[0][0];
        }

        [Fact]
        public void AdminWipesEachTickedGroupAfterTheConfirmation()
        {
            Setup.Login();
            Setup.Exec("insert into tb_S_User (UserID, UserName, UserGroup) values ('S303U', 'S303', 'admins')");
            Setup.Exec("insert into tb_P_Department (DeptID, DeptName) values ('S303D', 'S303')");
            Setup.Exec("insert into tb_M_Goods (GoID, GoName) values ('S303G', 'S303')");
            Setup.Exec("insert into tb_M_DelGoods (GoID, GoName) values ('S303G', 'S303')");
            Setup.Exec("insert into tb_M_ReqGoods (GoID, GoName) values ('S303G', 'S303')");
            Setup.Exec("insert into tb_M_PO (PoCode, PoName, StID) values ('S303P', 'S303', '01')");
            // The wipe empties tables that other tests and the seed rely on (users, log, goods, specs, warehouses, classes,
            // units): every wiped row is put back afterwards, with its own key.
            Dictionary<string, DataTable> saved = Wiped.ToDictionary(w => (string)w[0], w => Setup.Query("select * from " + w[0]));
            try
            {
                frmSPClearData frm = Ui.Open<frmSPClearData>();
                foreach (CheckBox chk in frm.Controls.OfType<CheckBox>()) chk.Checked = true; // all ten groups

                // No leaves every table as it was.
                List<string> msgs = Ui.Call(frm, "btnClear_Click", answer: DialogResult.No);
                Assert.Equal(new[] { "确实要进行系统初始化吗? 初始化后系统数据将会清空数据,无法恢复,请先备份数据再慎重选择！！！" }, msgs);
                Assert.Equal(saved["tb_M_Unit"].Rows.Count, Count("tb_M_Unit"));

                msgs = Ui.Call(frm, "btnClear_Click");
                Assert.Equal("系统数据初始化完成，请检查是否正确！", msgs.Last());
                // Only the last ticked step's count stays in the status bar.
                Assert.Equal("成功清除计量单位信息，共" + saved["tb_M_Unit"].Rows.Count + "条", ((ToolStripItem)Ui.Field(frm, "tsslMsg")).Text);
                foreach (object[] w in Wiped)
                    Assert.Equal(w[1] == null ? 0 : 1, Count((string)w[0]));
                Assert.Equal("admin", Setup.Query("select UserID from tb_S_User").Rows[0][0]);
                Assert.Equal("0", Setup.Query("select SubClassCode from tb_M_SubClass").Rows[0][0]);
                frm.Close();
            }
            finally
            {
                // The snapshot was taken after the S303 inserts, so the restore brings them back
                // too; the deletes below then remove them.
                Restore(saved);
                Setup.Exec("delete from tb_S_User where UserID='S303U'");
                Setup.Exec("delete from tb_P_Department where DeptID='S303D'");
                Setup.Exec("delete from tb_M_Goods where GoID='S303G'");
                Setup.Exec("delete from tb_M_DelGoods where GoID='S303G'");
                Setup.Exec("delete from tb_M_ReqGoods where GoID='S303G'");
                Setup.Exec("delete from tb_M_PO where PoCode='S303P'");
            }
        }

        static void Restore(Dictionary<string, DataTable> saved)
        {
            DataBase db = new DataBase();
            foreach (object[] w in Wiped)
            {
                string table = (string)w[0];
                DataTable dt = saved[table];
                foreach (DataRow row in dt.Rows)
                {
                    // The wipe kept this row, so inserting it again would duplicate its key.
                    if (w[1] != null && row[(string)w[1]].Equals(w[2])) continue;
                    List<DataColumn> cols = dt.Columns.Cast<DataColumn>().ToList();
                    string sql = "INSERT INTO " + table + " (" + string.Join(",", cols.Select(c => c.ColumnName)) + ") VALUES ("
                        + string.Join(",", cols.Select(c => "@p" + c.Ordinal)) + ")";
                    // IDENTITY_INSERT lets the saved keys back in. It is switched off at once,
                    // since SQL Server allows it on for only one table per session.
                    if ((bool)w[3]) sql = "SET IDENTITY_INSERT " + table + " ON; " + sql + "; SET IDENTITY_INSERT " + table + " OFF";
                    db.RunProc(sql, cols.Select(c => new SqlParameter("@p" + c.Ordinal, row[c])).ToArray());
                }
            }
        }

        [Fact]
        public void AnotherUserGetsTheButtonDisabled()
        {
            Setup.Login();
            string user = ProClass.UserID;
            // Any user other than admin gets the button disabled and an empty label.
            ProClass.UserID = "S303U";
            try
            {
                frmSPClearData frm = Ui.Open<frmSPClearData>();
                Assert.False(frm.Find<Button>("btnClear").Enabled);
                Assert.Equal("", frm.Find<Label>("label1").Text);
                frm.Close();
            }
            finally
            {
                ProClass.UserID = user;
            }
        }
    }
}
