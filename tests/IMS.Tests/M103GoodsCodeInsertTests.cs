using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IMS.BaseClass;
using IMS.MM;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// Tests for the goods code insert screen. Each test reseeds its own rows under codes starting
    /// with M3 through Open, so the tests can run again on the same database.
    /// </summary>
    public class M103GoodsCodeInsertTests
    {
        const string Sub = "M301";

        // Own rows: classes M3 and M39 (empty) under the root; M3's subclass M301 (default warehouse 02) holding the goods
        // A1M30100100101 "M3螺栓 M8；50". Opens the screen and picks class, subclass and unit 05 (套).
        static frmMPGoodsCodeInsert Open()
        {
            // Goods rows go first, so no goods row is left pointing at a subclass that has been
            // removed.
            Setup.Exec("delete from tb_M_Goods where SubClassCode like 'M3%'");
            Setup.Exec("delete from tb_M_SubClass where SubClassCode like 'M3%'");
            Setup.Exec("insert into tb_M_SubClass (SubClassCode, SubClassName, ClassCode) values ('M3', N'M3 测试大类', '0')");
            Setup.Exec("insert into tb_M_SubClass (SubClassCode, SubClassName, ClassCode) values ('M39', N'M39 空大类', '0')");
            Setup.Exec("insert into tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID) values ('M301', N'M301 测试子类', 'M3', '02')");
            Setup.Exec("insert into tb_M_Goods (GoID, GoName, SubClassCode, PartName, PartSpecs, PartNo, Specs1, Specs1No, Specs2, Specs2No, UnitCode, UnitName, StID) "
                + "values ('A1M30100100101', N'M3螺栓 M8；50', 'M301', N'M3螺栓', N'M8；50', '001', 'M8', '001', '50', '01', '05', N'套', '02')");
            // These static codes are cleared so the screen opens without a class carried over from
            // an earlier test.
            ProClass.ClassCode = null;
            ProClass.SubClassCode = null;
            frmMPGoodsCodeInsert frm = Ui.Open<frmMPGoodsCodeInsert>();
            // Ui.Run returns the messages shown while picking. An empty list means no picking step
            // raised a message box.
            Assert.Empty(Ui.Run(() =>
            {
                frm.Find<ComboBox>("cmbClassName").SelectedValue = "M3";
                frm.Find<ComboBox>("cmbSubClassName").SelectedValue = Sub;
                frm.Find<ComboBox>("cmbUnit").SelectedValue = "05";
            }));
            return frm;
        }

        /// <summary>
        /// Fills in the name and both specs and clicks 编码. Returns the messages the click showed.
        /// </summary>
        static List<string> Code(Form frm, string name, string s1, string s2)
        {
            frm.Find<ComboBox>("cmb_PartName").Text = name;
            frm.Find<TextBox>("txtSpecs1").Text = s1;
            frm.Find<TextBox>("txtSpecs2").Text = s2;
            return Ui.Call(frm, "btnCode_Click");
        }

        static string Text(Form frm, string box)
        {
            return frm.Find<TextBox>(box).Text;
        }

        static DataView Grid(Form frm)
        {
            return (DataView)frm.Find<DataGridView>("dgvPart").DataSource;
        }

        /// <summary>
        /// Reads the single value of a "select count(1)" result.
        /// </summary>
        static int Count(DataTable t)
        {
            return System.Convert.ToInt32(t.Rows[0][0]);
        }

        /// <summary>
        /// U8 tables are reached through the separate SecurityU8 connection string. Fill opens and
        /// closes the connection itself.
        /// </summary>
        static DataTable U8(string sql)
        {
            DataTable t = new DataTable();
            using (SqlConnection conn = new SqlConnection(new DataBase().GetConMSSqlStr("SecurityU8")))
                new SqlDataAdapter(sql, conn).Fill(t);
            return t;
        }

        static bool FlaggedU8(string id)
        {
            return (bool)Setup.Query("select IsUpdateU8 from tb_M_Goods where GoID='" + id + "'").Rows[0][0];
        }

        [Fact]
        public void PicksListsAndFindsGoodsNames()
        {
            frmMPGoodsCodeInsert frm = Open();
            Assert.Equal("M3", Text(frm, "txtClassCode"));
            Assert.Equal(Sub, Text(frm, "txtSubClassCode"));
            Assert.Equal("02", frm.Find<ComboBox>("cmbSTCode").SelectedValue);
            Assert.Equal("备件仓库", frm.Find<ComboBox>("cmbSTCode").Text);
            Assert.Equal("05", Text(frm, "txtUnitCode"));
            Assert.Equal("01", Text(frm, "txtUnitGroupCode"));
            Assert.Equal("A1", Text(frm, "txtORG"));
            Assert.Equal("A1M30100100101", Grid(frm)[0]["GoID"]);

            ComboBox name = frm.Find<ComboBox>("cmb_PartName");
            // Spaces and the quote are dropped from the typed name. The grid then filters to the
            // one seeded goods.
            name.Text = "3螺 栓'";
            Assert.Equal("3螺栓", name.Text);
            Assert.Equal(1, Grid(frm).Count);
            Assert.Equal("A1M30100100101", Grid(frm)[0]["GoID"]);

            name.SelectedIndex = -1; // as typing leaves it
            name.Text = "螺栓";
            // A partial name is completed to the full stored name.
            Assert.Empty(Ui.Call(frm, "btnFind_Click"));
            Assert.Equal("M3螺栓", name.Text);
            name.Text = "垫片";
            Assert.Equal(new[] { "没有找到对应的数据" }, Ui.Call(frm, "btnFind_Click"));
            frm.Close();
        }

        [Fact]
        public void CodesANewNameANewSpec1AndANewSpec2()
        {
            frmMPGoodsCodeInsert frm = Open();
            // A new name takes the next part number under M301. The code is org + subclass + part
            // + spec1 + spec2: A1 + M301 + 002 + 001 + 01 = A1M30100200101.
            Assert.Empty(Code(frm, "M3垫片", "", ""));
            Assert.Equal("A1M30100200101", Text(frm, "txtPartCode"));
            // With both specs empty, the specs are empty and the description is the name alone.
            Assert.Equal("", Text(frm, "txtPartSpecs"));
            Assert.Equal("M3垫片", Text(frm, "txtPartDesc"));

            // A new spec1 under an existing name takes spec1 number 002, and spec2 starts again at
            // 01.
            Assert.Empty(Code(frm, "M3螺栓", "M10", "50"));
            Assert.Equal("A1M30100100201", Text(frm, "txtPartCode"));
            // The specs are joined by a full-width semicolon, and the description is the name, a
            // space and the specs.
            Assert.Equal("M10；50", Text(frm, "txtPartSpecs"));
            Assert.Equal("M3螺栓 M10；50", Text(frm, "txtPartDesc"));

            // Spec1 M8 already exists, so it keeps 001. The new spec2 60 takes 02.
            Assert.Empty(Code(frm, "M3螺栓", "M8", "60"));
            Assert.Equal("A1M30100100102", Text(frm, "txtPartCode"));
            Assert.Equal("001|02", Text(frm, "txtSpecs1No") + "|" + Text(frm, "txtSpecs2No"));
            frm.Close();
        }

        [Fact]
        public void CodeRefusesAnExistingGoodsAnEmptyOrALongName()
        {
            frmMPGoodsCodeInsert frm = Open();
            // The exact seeded combination is refused and no code is written to the box.
            Assert.Equal(new[] { "此物资已存在,请勿重复编码!" }, Code(frm, "M3螺栓", "M8", "50"));
            Assert.Equal("", Text(frm, "txtPartCode"));
            Assert.Equal(new[] { "必须输入备件名称!" }, Code(frm, "", "M8", ""));
            // 81 characters, one over the 80 allowed.
            Assert.Equal(new[] { "物资名称太长，不能多于80位字符，请修改备件规格型号后再试!" }, Code(frm, new string('长', 81), "", ""));
            Assert.Equal("", Text(frm, "txtPartCode"));
            frm.Close();
        }

        [Fact]
        public void SubmitSavesTheGoodsAndClearEmptiesTheBoxes()
        {
            frmMPGoodsCodeInsert frm = Open();
            Assert.Empty(Code(frm, "M3垫圈", "φ10", ""));
            frm.Find<TextBox>("txtRemark").Text = "测试";
            // The log count is taken before submitting, so the check below allows for log rows
            // from earlier runs.
            string logs = "select count(1) from tb_S_Login where FormID='M103' and Remark like '%A1M30100200101%'";
            int logged = Count(Setup.Query(logs));
            Assert.Equal(new[] { "物资编码添加成功！" }, Ui.Call(frm, "btnSubmit_Click"));
            DataRow row = Setup.Query("select * from tb_M_Goods where GoID='A1M30100200101'").Rows[0];
            Assert.Equal("M3垫圈 φ10", row["GoName"]);
            // Unit group 01 follows from unit 05, warehouse 02 from the subclass default, and
            // recorder admin from the logged-in user.
            Assert.Equal("M3垫圈|φ10|002|001|01|05|套|01|02|M301|测试|admin", string.Join("|", row["PartName"], row["PartSpecs"], row["PartNo"],
                row["Specs1No"], row["Specs2No"], row["UnitCode"], row["UnitName"], row["UnitGroupCode"], row["StID"], row["SubClassCode"], row["Remark"], row["Recorder"]));
            // The U8 flag stays false until btnInsertU8 creates the item.
            Assert.False((bool)row["IsUpdateU8"]);
            Assert.Equal(logged + 1, Count(Setup.Query(logs)));
            Assert.Equal("A1M30100200101", Grid(frm)[0]["GoID"]);

            Assert.Empty(Ui.Call(frm, "btnClear_Click"));
            foreach (string box in new[] { "txtPartCode", "txtPartDesc", "txtPartSpecs", "txtPartNo", "txtSpecs1", "txtSpecs1No", "txtSpecs2", "txtSpecs2No", "txtU8Code", "txtRemark" })
                Assert.Equal("", Text(frm, box));
            Assert.Equal("", frm.Find<ComboBox>("cmb_PartName").Text);

            // Class M39 has no subclasses, so none is chosen.
            Assert.Empty(Ui.Run(() => frm.Find<ComboBox>("cmbClassName").SelectedValue = "M39"));
            Assert.Equal(-1, frm.Find<ComboBox>("cmbSubClassName").SelectedIndex);
            // M3垫圈 is now part 002 and φ12 would be its spec 002, so the refused code would have
            // been A1M30100200201.
            Assert.Empty(Code(frm, "M3垫圈", "φ12", ""));
            Assert.Equal(new[] { "你的物资子类或者默认仓库未选择,请修改后重新提交！" }, Ui.Call(frm, "btnSubmit_Click"));
            Assert.Equal(0, Count(Setup.Query("select count(1) from tb_M_Goods where GoID='A1M30100200201'")));
            frm.Close();
        }

        /// <summary>
        /// Removes U8 items coded A1M3… from four tables, so each U8 test starts without an earlier
        /// item. Each string is "table where column", completed by the like clause.
        /// </summary>
        static void ClearU8()
        {
            foreach (string t in new[] { "Inventory where cInvCode", "bas_part where InvCode", "Inventory_Sub where cInvSubCode", "Inventory_extradefine where cInvCode" })
                U8("delete from " + t + " like 'A1M3%'");
        }

        [Fact]
        public void InsertU8CreatesTheItemAndFlagsIt()
        {
            ClearU8();
            frmMPGoodsCodeInsert frm = Open();
            Assert.Empty(Code(frm, "M3垫片", "D8", "2"));
            Assert.Equal(new[] { "物资编码添加成功！" }, Ui.Call(frm, "btnSubmit_Click"));
            Assert.Equal(new[] { "成功生成U8记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnInsertU8_Click"));
            DataRow item = U8("select * from Inventory where cInvCode='A1M30100200101'").Rows[0];
            // Name, specs, class, unit, unit group, default warehouse and shop unit all come from
            // the saved goods row.
            Assert.Equal("M3垫片|D8；2|M301|05|01|02|05", string.Join("|", item["cInvName"], item["cInvStd"], item["cInvCCode"], item["cComUnitCode"], item["cGroupCode"], item["cDefWareHouse"], item["cShopUnit"]));
            Assert.Equal(17.0, (double)item["iImpTaxRate"]);
            Assert.Equal(1, Count(U8("select count(1) from bas_part where InvCode='A1M30100200101'")));
            Assert.Equal(1, Count(U8("select count(1) from Inventory_Sub where cInvSubCode='A1M30100200101'")));
            Assert.Equal(1, Count(U8("select count(1) from Inventory_extradefine where cInvCode='A1M30100200101'")));
            Assert.True(FlaggedU8("A1M30100200101"));
            frm.Close();
        }

        /// <summary>
        /// The U8Ver value in tb_S_SysInfo decides which U8 statements run.
        /// </summary>
        [Fact]
        public void U8VersionDecidesTheStatements()
        {
            ClearU8();
            frmMPGoodsCodeInsert frm = Open();
            try
            {
                // With T6, the Inventory row is written but bas_part is not.
                Setup.Exec("update tb_S_SysInfo set U8Ver='T6'");
                Assert.Empty(Code(frm, "M3垫片", "D6", ""));
                Ui.Call(frm, "btnSubmit_Click");
                Assert.Equal(new[] { "成功生成U8记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnInsertU8_Click"));
                Assert.Equal("M3垫片", U8("select cInvName from Inventory where cInvCode='A1M30100200101'").Rows[0][0]);
                Assert.Equal(0, Count(U8("select count(1) from bas_part where InvCode='A1M30100200101'")));
                Assert.True(FlaggedU8("A1M30100200101"));

                // With V9, nothing is written and the goods stays unflagged.
                Setup.Exec("update tb_S_SysInfo set U8Ver='V9'");
                // D7 is the second spec under part 002, hence A1M30100200201.
                Assert.Empty(Code(frm, "M3垫片", "D7", ""));
                Ui.Call(frm, "btnSubmit_Click");
                Assert.Equal(new[] { "生成记录失败,请在U8系统手工添加记录" }, Ui.Call(frm, "btnInsertU8_Click"));
                Assert.Equal(0, Count(U8("select count(1) from Inventory where cInvCode='A1M30100200201'")));
                Assert.False(FlaggedU8("A1M30100200201"));
            }
            finally { Setup.Exec("update tb_S_SysInfo set U8Ver='U12'"); }
            frm.Close();
        }
    }
}
