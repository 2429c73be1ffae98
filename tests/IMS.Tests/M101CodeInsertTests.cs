using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IMS.BaseClass;
using IMS.MM;
using Xunit;

namespace IMS.Tests
{
    /// <summary>M101 goods coding (frmMMCodeInsert). Own data: subclasses M1A / M1B, goods codes starting M101 or 10M1.</summary>
    public class M101CodeInsertTests
    {
        static bool seeded;

        // M1A: part 测试螺钉 (规格 list M6/M8, 长度 mixed); M1B: part 测试垫圈 (规格 list Φ10/Φ12, 材质 mixed),
        // default warehouse 03 and unit 06 (件).
        static void Seed()
        {
            Setup.Login();
            // The flag is per process and is checked after Login, so every caller gets logged in
            // but the rows go in only once.
            if (seeded) return;
            seeded = true;
            // Each array holds the subclass, part name, the two 规格 values, the second item's name,
            // default warehouse and default unit.
            foreach (string[] c in new[] { new[] { "M1A", "测试螺钉", "M6", "M8", "长度", "02", "05" }, new[] { "M1B", "测试垫圈", "Φ10", "Φ12", "材质", "03", "06" } })
            {
                // ClassCode 02 puts both subclasses under the tree node that the class-tree test
                // opens; the name "code 编码测试code" is the text that node shows.
                Setup.Exec("INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'" + c[0] + "', N'" + c[0] + " 编码测试" + c[0] + "', N'02', N'" + c[5] + "', N'" + c[6] + "')");
                Setup.Exec("INSERT INTO tb_M_ItemName (SubClassCode, PartName, ItemSortNo, ItemName, ItemType) VALUES (N'" + c[0] + "', N'" + c[1] + "', 1, N'规格', N'列表')");
                Setup.Exec("INSERT INTO tb_M_ItemName (SubClassCode, PartName, ItemSortNo, ItemName, ItemType) VALUES (N'" + c[0] + "', N'" + c[1] + "', 2, N'" + c[4] + "', N'混合')");
                // Values go only to the 列表 item (ItemSortNo 1); the 混合 item gets none, so its box
                // is typed into.
                object id = Setup.Query("select ItemID from tb_M_ItemName where SubClassCode='" + c[0] + "' and ItemSortNo=1").Rows[0][0];
                Setup.Exec("INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) VALUES (" + id + ", N'" + c[1] + "', N'规格', N'01', N'" + c[2] + "', 1)");
                Setup.Exec("INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) VALUES (" + id + ", N'" + c[1] + "', N'规格', N'02', N'" + c[3] + "', 2)");
            }
        }

        static frmMMCodeInsert Open()
        {
            Seed();
            return Ui.Open<frmMMCodeInsert>();
        }

        static void InsertGoods(string goID, string subClass, string partName, string partNo, string specs1, string specs1No, string specs2, string specs2No)
        {
            Seed();
            // Goods rows always get unit 件 and warehouse 03, whatever the subclass.
            Setup.Exec("INSERT INTO tb_M_Goods (GoID, GoName, SubClassCode, PartName, PartNo, Specs1, Specs1No, Specs2, Specs2No, UnitName, StID) VALUES (N'" + goID + "', N'" + partName + " " + specs1 + "', N'" + subClass + "', N'" + partName + "', N'" + partNo + "', N'" + specs1 + "', N'" + specs1No + "', N'" + specs2 + "', N'" + specs2No + "', N'件', N'03')");
        }

        // Picks subclass, part name and the two specs as a user would; the 规格 list takes its item by text.
        static void Fill(frmMMCodeInsert frm, string subClass, string specs1, string specs2)
        {
            frm.Find<ComboBox>("cmbSubClassName").SelectedValue = subClass;
            ComboBox s1 = frm.Find<ComboBox>("cmbSpecs01");
            // 规格 is a fixed list (DropDownList), so the item is picked by index; the second spec
            // is free text.
            s1.SelectedIndex = s1.FindStringExact(specs1);
            frm.Find<ComboBox>("cmbSpecs02").Text = specs2;
        }

        // Fills the entry, generates the code and saves it; returns the saved code.
        static string SaveNew(frmMMCodeInsert frm, string specs2)
        {
            // Always M1B and Φ10, so only specs2 tells the saved items apart; each caller passes
            // its own value, because the same combination again would generate an existing code.
            Fill(frm, "M1B", "Φ10", specs2);
            Assert.Empty(Ui.Call(frm, "btnNewCode_Click"));
            Assert.Contains("物资编码添加成功！", Ui.Call(frm, "btnSubmit_Click"));
            return frm.Find<TextBox>("txtGoID").Text;
        }

        static string Scalar(string section, string sql, string code)
        {
            using (SqlConnection conn = new SqlConnection(new DataBase().GetConMSSqlStr(section)))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@c", code);
                // Convert.ToString gives "" both for a NULL column and for no row at all, so a ""
                // assert can't tell the two apart.
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        static string GoodsValue(string column, string goID)
        {
            return Convert.ToString(Setup.Query("select " + column + " from tb_M_Goods where GoID='" + goID + "'").Rows[0][0]);
        }

        static DataGridViewCellMouseEventArgs Click(int row)
        {
            return new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        [Fact]
        public void OpensWithRightsListsAndRequestCountAndSearchesByCondition()
        {
            InsertGoods("M101S001", "M1A", "检索物资M101", "001", "", "", "", "");
            frmMMCodeInsert frm = Open();
            // Tag holds M101, the FormID that the rights and log rows use.
            Assert.Equal("M101", frm.Tag);
            foreach (string b in new[] { "btnSubmit", "btnCodeReq", "btnNotice", "btnCancelReq", "btnInsertU8", "btnInsertEAM", "btn_AddSubClass" })
                Assert.True(frm.Find<Button>(b).Enabled, b);
            Assert.Equal(Setup.Query("select * from tb_M_SubClass").Rows.Count, frm.Find<ComboBox>("cmbSubClassName").Items.Count);
            Assert.Equal(3, frm.Find<ComboBox>("cmbSTCode").Items.Count);
            // The fixed prefix 10 that begins every generated code, as in 10M1A….
            Assert.Equal("10", frm.Find<TextBox>("txtNo0").Text);
            // Counts only requests with IsCheck=0.
            Assert.Equal("编码申请:" + Setup.Query("select count(1) from tb_M_ReqGoods where IsCheck=0").Rows[0][0], ((ToolStripStatusLabel)Ui.Field(frm, "tsslReqCodeCount")).Text);

            ToolStripComboBox condition = (ToolStripComboBox)Ui.Field(frm, "cbxCondition");
            ToolStripTextBox keyWord = (ToolStripTextBox)Ui.Field(frm, "txtKeyWord");
            DataGridView grid = frm.Find<DataGridView>("dgvInfo");
            condition.SelectedIndex = 0;   // 按物资名称查询
            // This fragment from inside 检索物资M101 still matches, so name search finds the term
            // anywhere in the name.
            keyWord.Text = "索物资M1";
            Ui.Call(frm, "txtOK_Click");
            Assert.Equal("M101S001", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["GoID"].Value);
            Assert.Equal("物资编码", grid.Columns["GoID"].HeaderText);
            condition.SelectedIndex = 1;   // 按物资编码查询 (exact)
            // A prefix of M101S001 finds nothing: code search matches the whole code.
            keyWord.Text = "M101S00";
            Ui.Call(frm, "txtKeyWord_KeyUp", new KeyEventArgs(Keys.Return));
            Assert.Empty(grid.Rows);
            frm.Close();
        }

        [Fact]
        public void ButtonsFollowTheGroupsRightsAndU8EamFollowTheCorrectRight()
        {
            Seed();
            Setup.Exec("INSERT INTO tb_S_UserGroup (UserGroup) VALUES (N'M101grp')");
            // Rights in column order are View 1, Add 1, Amend 0, Del 0, Check 0, Correct 1.
            // Submit, CancelReq and subclass maintenance go off, CodeReq stays on, and U8/EAM stay
            // on through Correct.
            Setup.Exec("INSERT INTO tb_S_GroupRight (UserGroup, FormID, FormName, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect) VALUES (N'M101grp', N'M101', N'IMS.MM.frmMMCodeInsert', 1, 1, 0, 0, 0, 1)");
            // The group is restored in the finally because the other tests expect all buttons
            // enabled.
            string group = ProClass.UserGroupName;
            ProClass.UserGroupName = "M101grp";
            try
            {
                frmMMCodeInsert frm = Ui.Open<frmMMCodeInsert>();
                Assert.False(frm.Find<Button>("btnSubmit").Enabled);
                Assert.False(frm.Find<Button>("btnCancelReq").Enabled);
                Assert.True(frm.Find<Button>("btnCodeReq").Enabled);
                Assert.True(frm.Find<Button>("btnInsertU8").Enabled);
                Assert.True(frm.Find<Button>("btnInsertEAM").Enabled);
                Assert.False(frm.Find<Button>("btn_AddSubClass").Enabled);
                frm.Close();
            }
            finally { ProClass.UserGroupName = group; }
        }

        [Fact]
        public void RefreshKeepsTheEntryAreaOpenAndRerunsTheSearch()
        {
            frmMMCodeInsert frm = Open();
            Fill(frm, "M1B", "Φ12", "x");
            // Refresh only reloads: the subclass, the open code segments and Submit stay as they
            // were filled.
            Ui.Call(frm, "toolreflush_Click");
            Assert.Equal("刷新数据", ((ToolStripStatusLabel)Ui.Field(frm, "tsslStatus")).Text);
            Assert.Equal("10", frm.Find<TextBox>("txtNo0").Text);
            Assert.Equal("M1B", frm.Find<ComboBox>("cmbSubClassName").SelectedValue);
            Assert.True(frm.Find<ComboBox>("cmbSubClassName").Enabled);
            Assert.False(frm.Find<TextBox>("txtNo3").ReadOnly);
            Assert.True(frm.Find<Button>("btnSubmit").Enabled);
            frm.Close();
        }

        [Fact]
        public void ClassTreeShowsPicksAndHides()
        {
            frmMMCodeInsert frm = Open();
            SplitContainer split = frm.Find<SplitContainer>("splitContainer1");
            TreeView tree = frm.Find<TreeView>("trvFile");
            // The tree panel starts collapsed.
            Assert.True(split.Panel1Collapsed);
            Ui.Call(frm, "tsslDispTree_Click");
            Assert.False(split.Panel1Collapsed);
            Assert.Equal("物资类别", tree.Nodes[0].Text);
            TreeNode spares = tree.Nodes[0].Nodes["02"];
            tree.SelectedNode = spares;   // children load on selection
            TreeNode m1b = spares.Nodes["M1B"];
            Assert.Equal("M1B 编码测试M1B", m1b.Text);
            // Clicking a subclass node switches the search to class code and also selects that
            // subclass in the entry.
            Ui.Call(frm, "trvFile_NodeMouseClick", new TreeNodeMouseClickEventArgs(m1b, MouseButtons.Left, 1, 0, 0));
            Assert.Equal("按分类编码查询", ((ToolStripComboBox)Ui.Field(frm, "cbxCondition")).Text);
            Assert.Equal("M1B", ((ToolStripTextBox)Ui.Field(frm, "txtKeyWord")).Text);
            Assert.Equal("M1B", frm.Find<ComboBox>("cmbSubClassName").SelectedValue);
            Ui.Call(frm, "tsslHideTree_Click");
            Assert.True(split.Panel1Collapsed);
            frm.Close();
        }

        [Fact]
        public void SubclassPartNameUnitAndFindFillTheEntry()
        {
            frmMMCodeInsert frm = Open();
            frm.Find<ComboBox>("cmbSubClassName").SelectedValue = "M1B";
            Assert.Equal("M1B", frm.Find<TextBox>("txtNo1").Text);
            // Warehouse 03 and unit 06 (件) come from the defaults seeded for M1B.
            Assert.Equal("03", frm.Find<ComboBox>("cmbSTCode").SelectedValue);
            Assert.Equal("件", frm.Find<ComboBox>("cmbUnit").Text);
            Assert.Equal("06", frm.Find<TextBox>("txtUnitCode").Text);
            Assert.Equal(Color.GreenYellow, frm.Find<TextBox>("txtNo2").BackColor);   // takes part in the code
            ComboBox part = frm.Find<ComboBox>("cmbPartName");
            Assert.Equal("测试垫圈", part.Text);
            Assert.Equal("规格", frm.Find<Label>("lab01").Text);
            Assert.Equal(Color.Red, frm.Find<Label>("lab01").ForeColor);
            Assert.Equal("材质", frm.Find<Label>("lab02").Text);
            // lab03 keeps its default text 规格03 because M1B defines only two items.
            Assert.Equal("规格03", frm.Find<Label>("lab03").Text);
            ComboBox s1 = frm.Find<ComboBox>("cmbSpecs01");
            // A 列表 item gives a fixed list and a 混合 item an editable box.
            Assert.Equal(ComboBoxStyle.DropDownList, s1.DropDownStyle);
            Assert.Equal(new[] { "Φ10", "Φ12" }, s1.Items.Cast<object>().Select(i => s1.GetItemText(i)).ToArray());
            Assert.Equal(ComboBoxStyle.DropDown, frm.Find<ComboBox>("cmbSpecs02").DropDownStyle);

            frm.Find<ComboBox>("cmbUnit").SelectedValue = "02";
            Assert.Equal("02", frm.Find<TextBox>("txtUnitCode").Text);
            // Unit 02 belongs to unit group 01.
            Assert.Equal("01", frm.Find<TextBox>("txtUnitGroupCode").Text);

            frm.Find<TextBox>("txtNo11").Text = "09";
            // Only part of the name is typed; the find button resolves it to M1A.
            frm.Find<ComboBox>("cmbSubClassName").Text = "编码测试M1A";
            Ui.Call(frm, "btnFindSubClass_Click");
            Assert.Equal("M1A", frm.Find<ComboBox>("cmbSubClassName").SelectedValue);
            Assert.Equal("", frm.Find<TextBox>("txtNo11").Text);   // no code segment of the last class is left
            part.Text = "没有的名称";
            Assert.Contains("没有找到对应的数据!", Ui.Call(frm, "btnFind_Click"));
            frm.Close();
        }

        [Fact]
        public void GenerateBuildsTheCodeFromTheRulesAndFlagsAnExistingCode()
        {
            InsertGoods("10M1A00400701", "M1A", "测试螺钉", "004", "M6", "007", "20", "01");
            frmMMCodeInsert frm = Open();
            // M8 is new for 测试螺钉 and 30 is new under M8; the code reads 10 + M1A + part 004 + 规格
            // 008 + 长度 01.
            Fill(frm, "M1A", "M8", "30");
            Assert.Empty(Ui.Call(frm, "btnNewCode_Click"));
            // same part name: its number 004; new 规格: last number 007 + 1; new 长度 under M8: 01
            Assert.Equal("10M1A00400801", frm.Find<TextBox>("txtGoID").Text);
            Assert.Equal("M8 30", frm.Find<TextBox>("txtPartSpecs").Text);
            Assert.Equal("测试螺钉 M8 30", frm.Find<TextBox>("txtPartDesc").Text);
            Assert.Equal("测试螺钉 规格:M8 长度:30", frm.Find<TextBox>("txtRemark").Text);
            ErrorProvider err = (ErrorProvider)Ui.Field(frm, "errorProvider1");
            Assert.Equal("", err.GetError(frm.Find<TextBox>("txtGoID")));

            Fill(frm, "M1A", "M6", "20");
            Ui.Call(frm, "btnNewCode_Click");
            Assert.Equal("10M1A00400701", frm.Find<TextBox>("txtGoID").Text);
            // Generating the stored combination M6/20 again gives the existing code, and the error
            // provider marks it on txtGoID.
            Assert.Equal("此编码重码!", err.GetError(frm.Find<TextBox>("txtGoID")));

            // 长度 numbered by value over the whole part (FieldSeqType 1): a new value takes the highest number + 1, not that of the last value in text order
            InsertGoods("10M1A00400702", "M1A", "测试螺钉", "004", "M6", "007", "100", "02");
            // The rule row is shared by every test, so the finally sets FieldSeqType back to 0,
            // even when an assert fails.
            Setup.Exec("update tb_M_CodeRule set FieldSeqType=1 where FieldName=N'规格02'");
            try
            {
                Fill(frm, "M1A", "M8", "30");
                Ui.Call(frm, "btnNewCode_Click");
                // The part's 长度 numbers are now 01 and 02, so 30 under M8 gets 03; under type 0
                // the same value got 01.
                Assert.Equal("10M1A00400803", frm.Find<TextBox>("txtGoID").Text);
            }
            finally
            {
                Setup.Exec("update tb_M_CodeRule set FieldSeqType=0 where FieldName=N'规格02'");
            }

            frm.Find<ComboBox>("cmbSpecs02").Text = "";
            Assert.Contains("选择的物资规格字段不能为空！请选择后再提交申请！字段名为【长度】", Ui.Call(frm, "btnNewCode_Click"));
            // A missing required spec leaves no code behind, so nothing generated earlier is left
            // to submit.
            Assert.Equal("", frm.Find<TextBox>("txtGoID").Text);
            frm.Close();
        }

        [Fact]
        public void CodeNumbersHaveAsManyDigitsAsTheRuleSays()
        {
            OperationMM operMM = new OperationMM();
            for (int bits = 1; bits <= 10; bits++)
                Assert.Equal(bits, operMM.GetiToStrNo(7, bits.ToString()).Length);
        }

        [Fact]
        public void SaveStoresTheCodeShowsItAndClearEmptiesTheEntry()
        {
            frmMMCodeInsert frm = Open();
            string code = SaveNew(frm, "保存");
            Assert.StartsWith("10M1B", code);
            DataRow row = Setup.Query("select * from tb_M_Goods where GoID='" + code + "'").Rows[0];
            Assert.Equal("测试垫圈 Φ10 保存", row["GoName"]);
            Assert.Equal("保存", row["Specs2"]);
            Assert.Equal("03", row["StID"]);
            Assert.Equal("件", row["UnitName"]);
            Assert.Equal("admin", row["Recorder"]);
            Assert.Contains(frm.Find<DataGridView>("dgvInfo").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["GoID"].Value == code);
            // Exactly one M101 log line names the new code.
            Assert.Equal(1, (int)Setup.Query("select count(1) from tb_S_Login where FormID='M101' and Remark like '%" + code + "%'").Rows[0][0]);

            // Values planted to check that Clear empties them.
            frm.Find<TextBox>("txtReqID").Text = "999";
            frm.Find<TextBox>("txtPIC1").Text = "old.png";
            frm.Find<ComboBox>("cmbSpecs01").SelectedIndex = 1;   // Φ12 picked, then cleared
            Ui.Call(frm, "btnClear_Click");
            Assert.Equal("", frm.Find<TextBox>("txtGoID").Text);
            Assert.Equal("", frm.Find<TextBox>("txtReqID").Text);   // a later save marks no old request
            Assert.Equal("", frm.Find<TextBox>("txtPIC1").Text);
            Assert.Equal("", frm.Find<ComboBox>("cmbSpecs02").Text);
            Assert.Equal("", frm.Find<TextBox>("txtPartDesc").Text);
            // Clear keeps the subclass code, so the next item of the same class needs no new
            // subclass pick.
            Assert.Equal("M1B", frm.Find<TextBox>("txtNo1").Text);
            ComboBox part = frm.Find<ComboBox>("cmbPartName"), s1 = frm.Find<ComboBox>("cmbSpecs01");
            Assert.Equal(-1, part.SelectedIndex);   // nothing stays picked or shown
            Assert.Equal("", part.Text);
            Assert.Equal(-1, s1.SelectedIndex);
            Assert.Equal("", s1.Text);
            // After Clear the code is empty, so Submit refuses.
            Assert.Contains("你的物资编码为空,请生成新编码后再重新提交！", Ui.Call(frm, "btnSubmit_Click"));

            part.SelectedIndex = part.FindStringExact("测试垫圈");   // the next item of the same class
            Assert.Equal("测试垫圈", part.Text);
            // Picking the part again reloads its item labels and lists.
            Assert.Equal("规格", frm.Find<Label>("lab01").Text);
            s1.SelectedIndex = s1.FindStringExact("Φ12");
            frm.Find<ComboBox>("cmbSpecs02").Text = "下一件";
            Assert.Empty(Ui.Call(frm, "btnNewCode_Click"));
            Assert.Equal("Φ12 下一件", frm.Find<TextBox>("txtPartSpecs").Text);
            Assert.Equal("测试垫圈 Φ12 下一件", frm.Find<TextBox>("txtPartDesc").Text);
            frm.Close();
        }

        [Fact]
        public void RequestListLoadAndDeleteACodeRequest()
        {
            frmMMCodeInsert frm = Open();
            Fill(frm, "M1B", "Φ12", "申请甲");
            Assert.Contains("物资编码申请成功！", Ui.Call(frm, "btnCodeReq_Click"));
            // The unique Specs2 picks out this request among the pending ones.
            string id = Setup.Query("select ID from tb_M_ReqGoods where Specs2='申请甲' and IsCheck=0").Rows[0][0].ToString();
            Assert.Equal("编码申请:" + Setup.Query("select count(1) from tb_M_ReqGoods where IsCheck=0").Rows[0][0], ((ToolStripStatusLabel)Ui.Field(frm, "tsslReqCodeCount")).Text);

            Ui.Call(frm, "btnClear_Click");
            frm.Find<TabControl>("tabControl1").SelectedIndex = 1;
            DataGridView grid = frm.Find<DataGridView>("dgvReqInfo");
            // Rows are found by the ID in column 0 because other pending requests may be listed
            // too.
            int r = grid.Rows.Cast<DataGridViewRow>().Single(x => x.Cells[0].Value.ToString() == id).Index;
            Ui.Call(frm, "dgvReqInfo_CellMouseClick", Click(r));
            Assert.Equal(id, frm.Find<TextBox>("txtReqID").Text);
            Assert.Equal("M1B", frm.Find<ComboBox>("cmbSubClassName").SelectedValue);
            Assert.Equal("测试垫圈", frm.Find<ComboBox>("cmbPartName").Text);
            Assert.Equal("Φ12", frm.Find<ComboBox>("cmbSpecs01").Text);
            Assert.Equal("申请甲", frm.Find<ComboBox>("cmbSpecs02").Text);
            Assert.Equal("件", frm.Find<ComboBox>("cmbUnit").Text);
            Assert.Equal("admin", frm.Find<TextBox>("txtRecordMan").Text);

            // Deleting removes the request from the table and from the grid.
            Assert.Contains("成功删除本编码申请记录！", Ui.Call(frm, "btnCancelReq_Click"));
            Assert.Equal(0, Setup.Query("select ID from tb_M_ReqGoods where ID=" + id).Rows.Count);
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), x => x.Cells[0].Value.ToString() == id);
            frm.Close();
        }

        [Fact]
        public void SavingALoadedRequestMarksItReviewed()
        {
            frmMMCodeInsert frm = Open();
            Fill(frm, "M1B", "Φ12", "申请乙");
            Ui.Call(frm, "btnCodeReq_Click");
            string id = Setup.Query("select ID from tb_M_ReqGoods where Specs2='申请乙'").Rows[0][0].ToString();
            frm.Find<TabControl>("tabControl1").SelectedIndex = 1;
            DataGridView grid = frm.Find<DataGridView>("dgvReqInfo");
            Ui.Call(frm, "dgvReqInfo_CellMouseClick", Click(grid.Rows.Cast<DataGridViewRow>().Single(x => x.Cells[0].Value.ToString() == id).Index));
            Assert.Empty(Ui.Call(frm, "btnNewCode_Click"));
            Assert.Contains("物资编码添加成功！", Ui.Call(frm, "btnSubmit_Click"));
            // Saving while txtReqID is set marks that request as checked and switches back to the
            // first tab.
            Assert.Equal("True", Setup.Query("select IsCheck from tb_M_ReqGoods where ID=" + id).Rows[0][0].ToString());
            Assert.Equal(0, frm.Find<TabControl>("tabControl1").SelectedIndex);
            frm.Close();
        }

        // U8: tb_S_SysInfo.U8Ver picks the statements
        [Fact]
        public void PushToU8WritesTheItemForTheU8Version()
        {
            frmMMCodeInsert frm = Open();
            string code = SaveNew(frm, "U8甲");
            Assert.Contains("成功生成U8记录,请在U8系统检查结果是否正确!", Ui.Call(frm, "btnInsertU8_Click"));
            Assert.Equal("测试垫圈", Scalar("SecurityU8", "select cInvName from Inventory where cInvCode=@c", code));
            Assert.Equal("03", Scalar("SecurityU8", "select cDefWareHouse from Inventory where cInvCode=@c", code));
            Assert.Equal("M1B", Scalar("SecurityU8", "select cInvCCode from Inventory where cInvCode=@c", code));
            Assert.Equal("06", Scalar("SecurityU8", "select cShopUnit from Inventory where cInvCode=@c", code));
            // Under U12 a push writes a bas_part row and an Inventory_Sub row as well as
            // Inventory.
            Assert.Equal("1", Scalar("SecurityU8", "select count(1) from bas_part where InvCode=@c", code));
            Assert.Equal("1", Scalar("SecurityU8", "select count(1) from Inventory_Sub where cInvSubCode=@c", code));
            Assert.Equal("True", GoodsValue("IsUpdateU8", code));
            // The code is already in U8, so a second push fails.
            Assert.Contains("生成记录失败,请在U8系统手工添加记录", Ui.Call(frm, "btnInsertU8_Click"));
            // The second push fails half way (its bas_part row goes in, Inventory_Sub is taken): nothing of it stays.
            Assert.Equal("1", Scalar("SecurityU8", "select count(1) from bas_part where InvCode=@c", code));

            // T6 changes the statements: the shop unit is left empty and no bas_part row is
            // written. U12 is set back in the finally, even when an assert fails.
            Setup.Exec("update tb_S_SysInfo set U8Ver='T6'");
            try
            {
                code = SaveNew(frm, "U8乙");
                Assert.Contains("成功生成U8记录,请在U8系统检查结果是否正确!", Ui.Call(frm, "btnInsertU8_Click"));
                Assert.Equal("测试垫圈", Scalar("SecurityU8", "select cInvName from Inventory where cInvCode=@c", code));
                Assert.Equal("", Scalar("SecurityU8", "select cShopUnit from Inventory where cInvCode=@c", code));
                Assert.Equal("0", Scalar("SecurityU8", "select count(1) from bas_part where InvCode=@c", code));
            }
            finally { Setup.Exec("update tb_S_SysInfo set U8Ver='U12'"); }
            frm.Close();
        }

        // EAM, through the Oracle stand-in
        [Fact]
        public void PushToEamWritesThePartAndRefusesItTwice()
        {
            frmMMCodeInsert frm = Open();
            string code = SaveNew(frm, "EAM");
            Assert.Contains("成功生成1条记录,请在EAM系统检查结果是否正确!", Ui.Call(frm, "btnInsertEAM_Click"));
            Assert.Equal("测试垫圈 Φ10 EAM", Scalar("SecurityEAM", "select PAR_DESC from R5PARTS where PAR_CODE=@c", code));
            Assert.Equal("M1B", Scalar("SecurityEAM", "select PAR_CATEGORY from R5PARTS where PAR_CODE=@c", code));
            Assert.Equal("件", Scalar("SecurityEAM", "select PAR_UOM from R5PARTS where PAR_CODE=@c", code));
            Assert.Equal("15", Scalar("SecurityEAM", "select PAR_ORG from R5PARTS where PAR_CODE=@c", code));
            Assert.Equal("True", GoodsValue("IsUpdateEAM", code));
            // A second push of the same code is refused with a single message that carries the
            // error code.
            Assert.StartsWith("提交记录错误,请检查物资编码是否重复!错误代码为", Assert.Single(Ui.Call(frm, "btnInsertEAM_Click")));
            frm.Close();
        }

        [Fact]
        public void NoticeMailsTheReviewer()
        {
            frmMMCodeInsert frm = Open();
            Fill(frm, "M1B", "Φ12", "提醒");
            Ui.Call(frm, "btnCodeReq_Click");
            Assert.Equal(new[] { "邮件发送成功！" }, Ui.Call(frm, "btnNotice_Click"));
            frm.Close();
        }

        [Fact]
        public void PicturesUploadViewAndRemove()
        {
            frmMMCodeInsert frm = Open();
            frm.Find<TextBox>("txtGoID").Text = "M101P001";
            string pic = Path.Combine(Path.GetTempPath(), "m101pic.png");
            // A real 4×4 PNG on disk gives the upload a file to copy.
            using (Bitmap b = new Bitmap(4, 4)) b.Save(pic);
            // the open-file dialog: type the file's path and press Open
            Assert.Contains("文件上传成功！", Ui.Call(frm, "btnAddPIC1_Click", onForm: f =>
            {
                // The dialog's file name box is taken as its first DropDown combo box. The Open
                // button is matched on its English or Chinese text, with the ampersand removed.
                ComboBox name = AllControls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = pic;
                AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Contains("打开")).PerformClick();
            }));
            string stored = frm.Find<TextBox>("txtPIC1").Text;
            // The stored name is GoID_…_original file name, and the file sits in the MZPIC folder
            // under FileServerPath.
            Assert.StartsWith("M101P001_", stored);
            Assert.EndsWith("_m101pic.png", stored);
            string file = Path.Combine(Setup.Query("select ItemValue from tb_S_Setting where Item='FileServerPath'").Rows[0][0].ToString(), "MZPIC", stored);
            Assert.True(File.Exists(file), file);
            // Agreeing to replace it, then cancelling the file dialog, leaves the stored file in place.
            Assert.Contains("上传文件出错，请联系管理员检查网络及文档授权是否正确!", Ui.Call(frm, "btnAddPIC1_Click"));
            Assert.True(File.Exists(file), file);

            Ui.Call(frm, "btnViewPIC1_Click");
            // Backslashes are turned into slashes so the path compares with the one built above.
            Assert.Equal(file, frm.Find<PictureBox>("pictureBox1").ImageLocation.Replace('\\', '/'));

            Assert.Empty(Ui.Call(frm, "btnDelPIC1_Click"));
            // Delete removes the file and clears the field.
            Assert.False(File.Exists(file));
            Assert.Equal("", frm.Find<TextBox>("txtPIC1").Text);
            frm.Close();
        }

        /// <summary>
        /// Depth-first walk that yields each control before its children, since dialogs nest their
        /// boxes in panels.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in AllControls(x)) yield return y;
            }
        }

        [Fact]
        public void MaintainOpensClassMaintenance()
        {
            frmMMCodeInsert frm = Open();
            Assert.Contains("更新子类后需要重新进入编码窗体才能更新分类！", Ui.Call(frm, "btn_AddSubClass_Click"));
            Form opened = Application.OpenForms.Cast().Single(f => f is frmMPGoodsClass);
            // Closed here so that later Single calls over Application.OpenForms find just one
            // form.
            opened.Close();
            frm.Close();
        }

        [Fact]
        public void DoubleClickOnAGoodsRowOpensItsRecord()
        {
            InsertGoods("M101D001", "M1A", "双击物资M101", "001", "", "", "", "");
            frmMMCodeInsert frm = Open();
            ((ToolStripComboBox)Ui.Field(frm, "cbxCondition")).SelectedIndex = 1;
            ((ToolStripTextBox)Ui.Field(frm, "txtKeyWord")).Text = "M101D001";
            Ui.Call(frm, "txtOK_Click");
            // Exact code search leaves one row. Double-clicking it at column 2 sets ProClass.CID
            // and opens the code view.
            Ui.Call(frm, "dgvInfo_CellDoubleClick", new DataGridViewCellEventArgs(2, 0));
            Assert.Equal("M101D001", ProClass.CID);
            Form opened = Application.OpenForms.Cast().Single(f => f is frmMPCodeView);
            Assert.Equal("M101D001", opened.Find<TextBox>("txtGoID").Text);
            opened.Close();
            frm.Close();
        }
    }
}
