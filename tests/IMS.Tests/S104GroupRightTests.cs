using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IMS.MS;
using Xunit;

namespace IMS.Tests
{
    /// <summary>Each test works on its own group S104G (user S104U1), made here and removed afterwards.</summary>
    public class S104GroupRightTests : IDisposable
    {
        frmSPGroupRight frm;

        public S104GroupRightTests()
        {
            // Runs the cleanup first, so rows left by an aborted run cannot break the inserts. frm
            // is still null here, so only the deletes run.
            Dispose();
            Setup.Exec("insert into tb_S_UserGroup (UserGroup, Remark) values ('S104G', 'S104')");
            Setup.Exec("insert into tb_S_User (UserID, UserName, UserGroup) values ('S104U1', 'S104 one', 'S104G')");
        }

        public void Dispose()
        {
            // Closing during an edit asks to save; No closes without writing anything.
            if (frm != null && !frm.IsDisposed) Ui.Run(() => frm.Close(), DialogResult.No);
            // Rights and users that name the group go before the group row itself.
            Setup.Exec("delete from tb_S_GroupRight where UserGroup='S104G'");
            Setup.Exec("delete from tb_S_User where UserGroup='S104G'");
            Setup.Exec("delete from tb_S_UserGroup where UserGroup='S104G'");
        }

        /// <summary>Rights rows of S104G by FormType (FormIDs are the menu's; the types cover every preset branch), all rights 1.</summary>
        static void InsertRights()
        {
            // One row per FormType, so every branch of the preset buttons has a row to act on.
            string[][] rows = { new[] { "M101", "M" }, new[] { "M102", "Q" }, new[] { "M103", "P" }, new[] { "M104", "N" },
                                new[] { "S104", "S" }, new[] { "S301", "D" }, new[] { "S303", "X" } };
            foreach (string[] r in rows)
                Setup.Exec("insert into tb_S_GroupRight (UserGroup, FormID, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, RecordTime)"
                    + " values ('S104G', '" + r[0] + "', '" + r[1] + "', 1, 1, 1, 1, 1, 1, '2024-05-06 07:08:09.123')");
        }

        /// <summary>The rights of S104G as stored: "FormType:GRView..GRCorrect" per row, e.g. "M:111111".</summary>
        static string Stored()
        {
            // Ordered by CID so the string keeps insert order and can be compared as a whole. The
            // six flags are read as bools.
            return string.Join(" ", Setup.Query("select FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect from tb_S_GroupRight where UserGroup='S104G' order by CID")
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + string.Concat(r.ItemArray.Skip(1).Select(v => (bool)v ? "1" : "0"))));
        }

        static int Logs(string remark)
        {
            // The remark is a LIKE pattern, so callers pass % wildcards.
            return (int)Setup.Query("select count(1) from tb_S_Login where FormID='S104' and Remark like '" + remark + "'").Rows[0][0];
        }

        void OpenOnGroup()
        {
            frm = Ui.Open<frmSPGroupRight>();
            // Ui.Run returns the messages shown; with no pending edit, switching the group must
            // ask nothing.
            Assert.Empty(Ui.Run(() => Group.SelectedItem = "S104G"));
        }

        ToolStripComboBox Group { get { return (ToolStripComboBox)Ui.Field(frm, "cbxUserGroup"); } }
        DataGridView Users { get { return frm.Find<DataGridView>("dgvInfoView"); } }
        DataGridView Rights { get { return frm.Find<DataGridView>("dgvInfoEdit"); } }
        bool SaveEnabled { get { return ((ToolStripItem)Ui.Field(frm, "toolSave")).Enabled; } }

        [Fact]
        public void PickingAGroupShowsItsUsersAndRights()
        {
            InsertRights();
            frm = Ui.Open<frmSPGroupRight>();
            // The form opens on the seed group admins, which has 12 rights rows.
            Assert.Equal("admins", Group.Text);
            Assert.Equal("admin", Users.Rows[0].Cells["用户代码"].Value);
            Assert.Equal(12, Rights.RowCount);

            Assert.Empty(Ui.Run(() => Group.SelectedItem = "S104G"));
            Assert.Equal(1, Users.RowCount);
            Assert.Equal("S104 one", Users.Rows[0].Cells["用户名称"].Value);
            Assert.Equal(7, Rights.RowCount);
            Assert.Equal("M101", Rights.Rows[0].Cells["窗体编号"].Value);
            Assert.Equal("7", ((ToolStripItem)Ui.Field(frm, "tsslDgvInfoEditCounts")).Text);
            Assert.True(Rights.ReadOnly);
        }

        [Fact]
        public void AddInitialisesTheGroupsRightsFromTheMenuOnce()
        {
            OpenOnGroup();
            // Counted before the call, so log rows from other runs do not matter.
            int logs = Logs("%新增操作%S104G%");
            Assert.Equal(new[] { "该用户授权初始化成功！" }, Ui.Call(frm, "toolAdd_Click"));
            int menu = (int)Setup.Query("select count(1) from tb_S_Menu").Rows[0][0];
            // Every menu entry must be copied with matching FormID, FormType and FormCNName, and
            // with GRView 0.
            Assert.Equal(menu, (int)Setup.Query("select count(1) from tb_S_GroupRight g join tb_S_Menu m on m.FormID=g.FormID and m.FormType=g.FormType"
                + " and m.FormCNName=g.FormCNName where g.UserGroup='S104G' and g.GRView=0").Rows[0][0]);
            Assert.Equal(menu, Rights.RowCount);
            Assert.Equal(logs + 1, Logs("%新增操作%S104G%"));
            Assert.True(SaveEnabled);
            Assert.False(Rights.ReadOnly);
            Assert.True(Rights.Columns["窗体编号"].ReadOnly);
            Assert.False(Rights.Columns["查询"].ReadOnly);

            // A second Add is refused and leaves the row count at one per menu entry.
            Assert.Equal(new[] { "用户组授权表已存在，只能进行修改操作，不能重复创建，请重新操作！" }, Ui.Call(frm, "toolAdd_Click"));
            Assert.Equal(menu, (int)Setup.Query("select count(1) from tb_S_GroupRight where UserGroup='S104G'").Rows[0][0]);
        }

        [Fact]
        public void AmendByHandSavesTheCellAndCancelDiscardsIt()
        {
            InsertRights();
            OpenOnGroup();
            string before = Stored();
            int logs = Logs("用户批量修改操作%");
            Ui.Call(frm, "toolAmend_Click");
            // 审核 is GRCheck, the fifth flag, so a saved change turns M:111111 into M:111101.
            Rights.Rows[0].Cells["审核"].Value = false;
            Assert.Empty(Ui.Call(frm, "toolCancel_Click"));
            Assert.Equal(before, Stored());
            Assert.Equal(true, Rights.Rows[0].Cells["审核"].Value);
            Assert.False(SaveEnabled);

            Ui.Call(frm, "toolAmend_Click");
            Rights.Rows[0].Cells["审核"].Value = false;
            // Row 4 is S104, as inserted.
            Rights.Rows[4].Cells["备注"].Value = "S104 note";
            Assert.Equal(new[] { "保存成功！" }, Ui.Call(frm, "toolSave_Click"));
            Assert.StartsWith("M:111101 ", Stored());
            Assert.Equal("S104 note", Setup.Query("select Remark from tb_S_GroupRight where UserGroup='S104G' and FormID='S104'").Rows[0][0]);
            Assert.True(Rights.ReadOnly);
            Assert.False(SaveEnabled);
            // One save writes one batch log row, however many cells changed.
            Assert.Equal(logs + 1, Logs("用户批量修改操作%"));

            // Switching the group while amending asks to save; No ends the edit with nothing saved.
            Ui.Call(frm, "toolAmend_Click");
            Rights.Rows[0].Cells["审核"].Value = true;
            // No discards the pending change, so M101 keeps GRCheck 0.
            Assert.Equal(new[] { "当前窗体数据尚未保存，切换用户组前是否需要保存？" }, Ui.Run(() => Group.SelectedItem = "admins", DialogResult.No));
            Assert.False(SaveEnabled);
            Assert.True(Rights.ReadOnly);
            Assert.StartsWith("M:111101 ", Stored());
        }

        [Fact]
        public void EachPresetSetsTheRightsByFormTypeOnlyWhileAmending()
        {
            InsertRights();
            OpenOnGroup();
            // Each preset acts on the rows saved by the step before. Default narrows only D to
            // view. Query gives view only and clears S. Admin keeps M full, gives P and S
            // everything but check and correct, and leaves the rest view only. All matches Admin
            // except that S is cleared.
            string[][] steps =
            {
                new[] { "toolAuthDefault_Click", "M:111111 Q:111111 P:111111 N:111111 S:111111 D:100000 X:111111" },
                new[] { "toolAuthQuery_Click",   "M:100000 Q:100000 P:100000 N:100000 S:000000 D:100000 X:100000" },
                new[] { "toolAuthAdmin_Click",   "M:111111 Q:100000 P:111100 N:100000 S:111100 D:100000 X:100000" },
                new[] { "toolAuthAll_Click",     "M:111111 Q:100000 P:111100 N:100000 S:000000 D:100000 X:100000" },
            };
            foreach (string[] step in steps)
            {
                Ui.Call(frm, "toolAmend_Click");
                Assert.Equal(new[] { "授权完成，但只有保存后才生效！" }, Ui.Call(frm, step[0]));
                Assert.Equal(new[] { "保存成功！" }, Ui.Call(frm, "toolSave_Click"));
                Assert.Equal(step[1], Stored());
            }
            // Outside Add/Amend every preset is refused.
            Assert.Equal(new[] { "授权功能只能在添加/修改状态下才可用！" }, Ui.Call(frm, "toolAuthAdmin_Click"));
        }

        [Fact]
        public void DeleteRemovesAllRightsOfTheGroupAfterTheConfirmation()
        {
            InsertRights();
            OpenOnGroup();
            // No leaves all seven rows in place.
            Assert.Equal(new[] { "确定要删除吗？" }, Ui.Call(frm, "toolDelete_Click", answer: DialogResult.No));
            Assert.Equal(7, Rights.RowCount);

            Assert.Equal(new[] { "确定要删除吗？", "删除成功！" }, Ui.Call(frm, "toolDelete_Click"));
            Assert.Equal("", Stored());
            Assert.Equal(0, Rights.RowCount);
            // The delete is limited to the selected group; the 12 admins rows survive.
            Assert.Equal(12, (int)Setup.Query("select count(1) from tb_S_GroupRight where UserGroup='admins'").Rows[0][0]);
            // Nothing is left to delete, so the second delete reports failure.
            Assert.Equal(new[] { "确定要删除吗？", "删除失败！" }, Ui.Call(frm, "toolDelete_Click"));
        }

        [Fact]
        public void RefreshReloadsBothGridsAndEndsTheEdit()
        {
            OpenOnGroup();
            Ui.Call(frm, "toolAmend_Click");
            // The user and the rights are added behind the form's back during the edit; only the
            // refresh can show them.
            Setup.Exec("insert into tb_S_User (UserID, UserName, UserGroup) values ('S104U2', 'S104 two', 'S104G')");
            InsertRights();
            Assert.Empty(Ui.Call(frm, "toolreflush_Click"));
            Assert.Equal(2, Users.RowCount);
            Assert.Equal(7, Rights.RowCount);
            Assert.False(SaveEnabled);
            Assert.True(Rights.ReadOnly);
        }

        [Fact]
        public void ClosingWithPendingEditsAsksAndSaves()
        {
            InsertRights();
            OpenOnGroup();
            Ui.Call(frm, "toolAmend_Click");
            // Row 1 is M102, type Q; 添加 is GRAdd, the second flag, hence Q:101111.
            Rights.Rows[1].Cells["添加"].Value = false;
            // With the default answer the close saves the edit before the form goes away.
            Assert.Equal(new[] { "当前窗体数据尚未保存，窗体退出前是否需要保存？", "保存成功！" }, Ui.Run(() => frm.Close()));
            Assert.True(frm.IsDisposed);
            Assert.StartsWith("M:111111 Q:101111 ", Stored());
        }
    }
}
