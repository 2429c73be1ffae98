using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IMS.MM;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// Tests for the code update screen, each opened on a record made by GoodsRecord.Insert.
    /// </summary>
    public class M104CodeUpdateTests
    {
        [Fact]
        public void LoadsTheRecordWithU8DataSpecListsAndUnit()
        {
            GoodsRecord.Insert("M104A");
            frmMPCodeUpdate frm = GoodsRecord.Open<frmMPCodeUpdate>("M104", "M104A");
            Assert.Equal("M104A", frm.Find<TextBox>("txtGoID").Text);
            Assert.Equal("02", frm.Find<ComboBox>("cmbSTCode").SelectedValue);
            Assert.Equal("U8-M104A", frm.Find<TextBox>("txtU8Code").Text);
            Assert.Equal("记录件 M8 30", frm.Find<TextBox>("txtU8PartName").Text);
            // The spec controls take their style from the record: a fixed list of 3, free text,
            // and an editable box with 2 suggestions.
            Assert.Equal("规格", frm.Find<Label>("lab01").Text);
            ComboBox specs01 = frm.Find<ComboBox>("cmbSpecs01"), specs02 = frm.Find<ComboBox>("cmbSpecs02"), specs03 = frm.Find<ComboBox>("cmbSpecs03");
            Assert.Equal(ComboBoxStyle.DropDownList, specs01.DropDownStyle);
            Assert.Equal(3, specs01.Items.Count);
            Assert.Equal("M8", specs01.Text);
            Assert.Equal(ComboBoxStyle.Simple, specs02.DropDownStyle);
            Assert.Equal("30", specs02.Text);
            Assert.Equal(ComboBoxStyle.DropDown, specs03.DropDownStyle);
            Assert.Equal(2, specs03.Items.Count);
            Assert.Equal("G0", frm.Find<TextBox>("txtUnitGroupCode").Text);

            // Picking another unit refreshes both the unit code and its group. Here G0 becomes 01.
            frm.Find<ComboBox>("cmbUnit").SelectedValue = "03";
            Assert.Equal("03", frm.Find<TextBox>("txtUnitCode").Text);
            Assert.Equal("01", frm.Find<TextBox>("txtUnitGroupCode").Text);

            Setup.Exec("update tb_M_Goods set Remark=N'新备注' where GoID='M104A'");
            // Refresh rereads the record, so a change made straight in the database shows up.
            Assert.Empty(Ui.Call(frm, "btnFresh_Click"));
            Assert.Equal("新备注", frm.Find<TextBox>("txtRemark").Text);
            frm.Close();
        }

        [Fact]
        public void RebuildsTheDescriptionAndSavesToIMS()
        {
            GoodsRecord.Insert("M104B");
            frmMPCodeUpdate frm = GoodsRecord.Open<frmMPCodeUpdate>("M104", "M104B");
            frm.Find<ComboBox>("cmbSpecs01").Text = "M10";
            frm.Find<ComboBox>("cmbSpecs02").Text = "50";
            frm.Find<ComboBox>("cmbSpecs03").Text = "不锈钢";
            // Specs are joined by spaces here. The remark is rebuilt with each label and value,
            // which overwrites what was typed.
            Assert.Empty(Ui.Call(frm, "btnCode_Click"));
            Assert.Equal("M10 50 不锈钢", frm.Find<TextBox>("txtPartSpecs").Text);
            Assert.Equal("记录件 M10 50 不锈钢", frm.Find<TextBox>("txtPartDesc").Text);
            Assert.Equal("记录件 规格:M10 长度:50 材质:不锈钢", frm.Find<TextBox>("txtRemark").Text);

            frm.Find<TextBox>("txtRemark").Text = "M104 新备注";
            Assert.Equal(new[] { "物资编码更新成功！" }, Ui.Call(frm, "btnSubmit_Click"));
            DataRow row = GoodsRecord.Row("M104B");
            Assert.Equal("记录件 M10 50 不锈钢", row["GoName"]);
            Assert.Equal("M104 新备注", row["Remark"]);
            // Fields the screen does not edit are kept on save.
            Assert.Equal("02", row["StID"]);
            Assert.Equal("U8-M104B", row["U8Code"]);
            Assert.Equal("admin", row["Editer"]);
            frm.Close();
        }

        [Fact]
        public void CreatesTheItemInU8ThenUpdatesIt()
        {
            // u8: false leaves the record without a U8 item. The first click creates and flags it,
            // and the second only updates it.
            GoodsRecord.Insert("M104C", u8: false);
            frmMPCodeUpdate frm = GoodsRecord.Open<frmMPCodeUpdate>("M104", "M104C");
            Assert.Equal(new[] { "成功更新并生成U8记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnUpdateU8_Click"));
            DataRow item = GoodsRecord.U8Item("M104C");
            Assert.Equal("记录件 M8 30", item["cInvName"]);
            Assert.Equal("02", item["cDefWareHouse"]);
            Assert.Equal("U8-M104C", item["cInvAddCode"]);
            Assert.Equal(DateTime.Today, item["dSDate"]);
            Assert.True((bool)GoodsRecord.Row("M104C")["IsUpdateU8"]);
            Assert.True(frm.Find<CheckBox>("chbIsUpdateU8").Checked);
            Assert.Equal("M104C", frm.Find<TextBox>("txtU8PartCode").Text);

            frm.Find<TextBox>("txtGoName").Text = "记录件 改";
            Assert.Equal(new[] { "成功更新1条记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnUpdateU8_Click"));
            Assert.Equal("记录件 改", GoodsRecord.U8Item("M104C")["cInvName"]);
            frm.Close();
        }

        [Fact]
        public void AnItemNotInUseGetsItsU8StopDate()
        {
            // A record not in use gets today as its U8 end date.
            GoodsRecord.Insert("M104D", isUse: false);
            frmMPCodeUpdate frm = GoodsRecord.Open<frmMPCodeUpdate>("M104", "M104D");
            Assert.Equal(new[] { "成功更新1条记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnUpdateU8_Click"));
            Assert.Equal(DateTime.Today, GoodsRecord.U8Item("M104D")["dEDate"]);
            frm.Close();
        }

        [Fact]
        public void UploadsViewsAndRemovesAPicture()
        {
            GoodsRecord.Insert("M104E");
            // The picture is copied out to the temp folder, so the upload takes a file from
            // outside the picture store.
            string src = Path.Combine(Path.GetTempPath(), "m104e.png");
            File.Copy(GoodsRecord.Pics + GoodsRecord.Pic("m104e-src.png"), src, true);
            frmMPCodeUpdate frm = GoodsRecord.Open<frmMPCodeUpdate>("M104", "M104E");
            TextBox pic1 = frm.Find<TextBox>("txtPIC1");
            Assert.Equal(new[] { "文件上传成功！" }, Ui.Call(frm, "btnAddPIC1_Click", onForm: f => GoodsRecord.PickFile(f, src)));
            // The stored name is the GoID, an underscore part and the source file name.
            Assert.StartsWith("M104E_", pic1.Text);
            Assert.EndsWith("_m104e.png", pic1.Text);
            string stored = GoodsRecord.Pics + pic1.Text;
            Assert.True(File.Exists(stored));

            Assert.Empty(Ui.Call(frm, "btnViewPIC1_Click"));
            Assert.Equal(stored, frm.Find<PictureBox>("pictureBox1").ImageLocation);
            Ui.Call(frm, "btnSubmit_Click");
            Assert.Equal(pic1.Text, GoodsRecord.Row("M104E")["Pic1Path"]);

            // Deleting removes the stored file as well as the path in the box.
            Assert.Empty(Ui.Call(frm, "btnDelPIC1_Click"));
            Assert.False(File.Exists(stored));
            Assert.Equal("", pic1.Text);
            frm.Close();
        }
    }
}
