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
    /// <summary>
    /// The goods record the record screens (M102, M104, M105) show: a 记录件 of subclass 0201 (unit 套, warehouse 02 备件仓库)
    /// with spec items 规格 (list), 长度 (typed), 材质 (mixed), with or without its U8 item, handed on in ProClass.CID as
    /// M101's goods grid does.
    /// </summary>
    static class GoodsRecord
    {
        public const string Pics = "/tmp/ims-files/MZPIC/";
        static bool items;

        public static void Insert(string id, bool u8 = true, bool isUse = true, string pic1 = "")
        {
            if (!items)
            {
                items = true;
                // Values are copied from the name rows by the select below, so they are cleared
                // first; a static flag means this setup runs once per test process.
                Setup.Exec("delete from tb_M_ItemValue where PartName=N'记录件'");
                Setup.Exec("delete from tb_M_ItemName where PartName=N'记录件'");
                // Each entry is "name|type"; replacing the bar splits it into two quoted values,
                // so "规格|列表" becomes N'规格', N'列表' for ItemName and ItemType.
                string[] names = { "规格|列表", "长度|手录", "材质|混合" };
                for (int i = 0; i < 3; i++)
                    Setup.Exec("INSERT INTO tb_M_ItemName (SubClassCode, PartName, ItemSortNo, ItemName, ItemType) VALUES ('0201', N'记录件', " + (i + 1) + ", N'" + names[i].Replace("|", "', N'") + "')");
                // Each entry is "sortNo|value" and picks its item by ItemSortNo: 1 is 规格 and 3 is
                // 材质, while 长度 (2) is typed and gets no list values.
                foreach (string v in new[] { "1|M8", "1|M10", "1|M12", "3|碳钢", "3|不锈钢" })
                    Setup.Exec("INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) SELECT ItemID, PartName, ItemName, N'"
                        + v.Split('|')[1] + "', N'" + v.Split('|')[1] + "', 1 FROM tb_M_ItemName WHERE PartName=N'记录件' AND ItemSortNo=" + v.Split('|')[0]);
            }
            // Deleting first lets a test rerun with the same id.
            Setup.Exec("delete from tb_M_Goods where GoID='" + id + "'");
            Setup.Exec("INSERT INTO tb_M_Goods (GoID, GoName, UnitGroupCode, UnitCode, UnitName, SubClassCode, PartName, PartSpecs, PartNo, Specs1, Specs1No, Specs2, Specs2No, StID, U8Code, TaxRate, Remark, Pic1Path, IsUse, Recorder, RecordTime) "
                + "VALUES ('" + id + "', N'记录件 M8 30', 'G0', '05', N'套', '0201', N'记录件', N'M8 30', '001', N'M8', '001', N'30', '01', '02', 'U8-" + id + "', '13.00', N'旧备注', '" + pic1 + "', " + (isUse ? 1 : 0) + ", 'admin', '2025-01-02')");
            // The U8 rows are cleared even when u8 is false, so a record inserted without its U8
            // item has none left from an earlier run.
            U8Exec("delete from Inventory where cInvCode='" + id + "'; delete from CurrentStock where cInvCode='" + id + "'; delete from bas_part where InvCode='" + id
                + "'; delete from Inventory_Sub where cInvSubCode='" + id + "'; delete from Inventory_extradefine where cInvCode='" + id + "'");
            if (u8)
                U8Exec("INSERT INTO Inventory (cInvCode, cInvAddCode, cInvName, cInvStd, cComUnitCode, cDefWareHouse, iSafeNum) VALUES ('" + id + "', 'U8-" + id + "', N'记录件 M8 30', N'M8 30', '05', '02', 3); "
                    + "INSERT INTO CurrentStock (cWhCode, cInvCode, iQuantity) VALUES ('02', '" + id + "', 7.5)");
        }

        public static int U8Exec(string sql)
        {
            return new DataBase().RunProcByMSSqlConn(sql, "SecurityU8");
        }

        /// <summary>The U8 item, or null.</summary>
        public static DataRow U8Item(string id)
        {
            DataTable t = new DataTable();
            using (SqlConnection conn = new SqlConnection(new DataBase().GetConMSSqlStr("SecurityU8")))
                new SqlDataAdapter("select * from Inventory where cInvCode='" + id + "'", conn).Fill(t);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        public static DataRow Row(string id)
        {
            return Setup.Query("select * from tb_M_Goods where GoID='" + id + "'").Rows[0];
        }

        /// <summary>Opens the screen on goods record id, as the program does through OpenForm.</summary>
        public static T Open<T>(string formId, string id, System.Collections.Generic.List<string> messages = null) where T : Form
        {
            Setup.Login();
            // The screen reads its record id from ProClass.CID, so it must be set before OpenForm.
            ProClass.CID = id;
            System.Collections.Generic.List<string> m = Ui.Run(() => new Operation().OpenForm(formId, "Menu"));
            if (messages != null) messages.AddRange(m);
            // The last one is taken because earlier screens of the same type may still be open.
            return Application.OpenForms.Cast().OfType<T>().LastOrDefault();
        }

        /// <summary>Answers the program's OpenFileDialog with a file, as a user typing its path and pressing Open.</summary>
        public static void PickFile(Form dialog, string path)
        {
            // The first combo box whose style is DropDown is taken as the file-name box.
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        public static string Pic(string name)
        {
            Directory.CreateDirectory(Pics);
            // A real 4x4 image is written so the file exists; only the name is returned, because
            // the screen is expected to prefix the folder.
            using (Bitmap b = new Bitmap(4, 4)) b.Save(Pics + name);
            return name;
        }
    }

    public class M102CodeViewTests
    {
        [Fact]
        public void ShowsTheRecordWithItsU8DataSpecLabelsAndRefreshes()
        {
            GoodsRecord.Insert("M102A");
            frmMPCodeView frm = GoodsRecord.Open<frmMPCodeView>("M102", "M102A");
            Assert.Equal("记录件 M8 30", frm.Find<TextBox>("txtGoName").Text);
            Assert.Equal("套", frm.Find<ComboBox>("cmbUnit").Text);
            Assert.Equal("02", frm.Find<ComboBox>("cmbSTCode").SelectedValue);
            Assert.Equal("U8-M102A", frm.Find<TextBox>("txtU8Code").Text);
            Assert.Equal("M8", frm.Find<ComboBox>("cmbSpecs01").Text);
            Assert.Equal("规格", frm.Find<Label>("lab01").Text);
            Assert.Equal(Color.Red, frm.Find<Label>("lab01").ForeColor);
            Assert.Equal("材质", frm.Find<Label>("lab03").Text);
            // A fourth slot with no item name keeps its default label.
            Assert.Equal("规格04", frm.Find<Label>("lab04").Text);
            Assert.Equal("M102A", frm.Find<TextBox>("txtU8PartCode").Text);
            Assert.Equal("7.5", frm.Find<TextBox>("txtU8PartStore").Text);
            Assert.Equal("套", frm.Find<TextBox>("txtU8UnitName").Text);

            // These changes are made outside the screen, so refresh must reread both databases.
            Setup.Exec("update tb_M_Goods set Remark=N'新备注' where GoID='M102A'");
            GoodsRecord.U8Exec("update Inventory set cInvName=N'U8新名' where cInvCode='M102A'");
            Assert.Empty(Ui.Call(frm, "btnFresh_Click"));
            Assert.Equal("新备注", frm.Find<TextBox>("txtRemark").Text);
            Assert.Equal("U8新名", frm.Find<TextBox>("txtU8PartName").Text);

            // A part name with no spec items puts the labels back to their defaults.
            frm.Find<ComboBox>("cmbPartName").Text = "垫片";
            Assert.Equal("规格01", frm.Find<Label>("lab01").Text);
            frm.Close();
        }

        [Fact]
        public void ViewsItsPictures()
        {
            GoodsRecord.Insert("M102B", pic1: GoodsRecord.Pic("M102B_p1.png"));
            frmMPCodeView frm = GoodsRecord.Open<frmMPCodeView>("M102", "M102B");
            PictureBox pic = frm.Find<PictureBox>("pictureBox1");
            Assert.Empty(Ui.Call(frm, "btnViewPIC1_Click"));
            Assert.Equal(GoodsRecord.Pics + "M102B_p1.png", pic.ImageLocation);
            // There is no second picture, so viewing it leaves the box empty.
            Assert.Empty(Ui.Call(frm, "btnViewPIC2_Click"));
            Assert.Null(pic.Image);
            frm.Close();
        }

        [Fact]
        public void EditOpensM104OnTheSameRecord()
        {
            GoodsRecord.Insert("M102C");
            frmMPCodeView frm = GoodsRecord.Open<frmMPCodeView>("M102", "M102C");
            Assert.Empty(Ui.Call(frm, "btnUpdate_Click"));
            frmMPCodeUpdate edit = Application.OpenForms.Cast().OfType<frmMPCodeUpdate>().Single();
            Assert.Equal("M102C", edit.Find<TextBox>("txtGoID").Text);
            Assert.Equal("旧备注", edit.Find<TextBox>("txtRemark").Text);
            edit.Close();
            frm.Close();
        }

        [Fact]
        public void WithoutARecordItSaysSo()
        {
            System.Collections.Generic.List<string> m = new System.Collections.Generic.List<string>();
            // A null id and a missing id each give their own message, in this order.
            GoodsRecord.Open<frmMPCodeView>("M102", null, m).Close();
            GoodsRecord.Open<frmMPCodeView>("M102", "M102-NONE", m).Close();
            Assert.Equal(new[] { "此窗体不能单独使用，只能配合物资编码管理窗体使用，请先选择已有的物资记录！", "此窗体不能单独使用，目前所选的物资不存在或已经删除，请先选择已有的物资记录！" }, m);
        }
    }
}
