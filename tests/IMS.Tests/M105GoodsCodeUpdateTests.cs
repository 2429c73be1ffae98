using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IMS.MM;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// Tests for the goods code update screen, opened on a record made by GoodsRecord.Insert.
    /// </summary>
    public class M105GoodsCodeUpdateTests
    {
        [Fact]
        public void LoadsRebuildsTheDescriptionAndSavesWithTheInUseFlag()
        {
            GoodsRecord.Insert("M105A");
            frmMPGoodsCodeUpdate frm = GoodsRecord.Open<frmMPGoodsCodeUpdate>("M105", "M105A");
            Assert.Equal("记录件", frm.Find<TextBox>("txtPartName").Text);
            // Class 02 and subclass 0201 come from the record's subclass.
            Assert.Equal("02", frm.Find<ComboBox>("cmbClassName").SelectedValue);
            Assert.Equal("0201", frm.Find<ComboBox>("cmbSubClassName").SelectedValue);
            Assert.Equal("02", frm.Find<ComboBox>("cmbSTCode").SelectedValue);
            Assert.Equal("05", frm.Find<ComboBox>("cmbUnit").SelectedValue);
            Assert.Equal("U8-M105A", frm.Find<TextBox>("txtU8Code").Text);
            Assert.Equal("M105A", frm.Find<TextBox>("txtU8PartCode").Text);

            frm.Find<TextBox>("txtSpecs1").Text = "M12";
            frm.Find<TextBox>("txtSpecs2").Text = "80";
            Assert.Empty(Ui.Call(frm, "btnCode_Click"));
            // Unlike the code update screen, specs here are joined by a full-width semicolon.
            Assert.Equal("M12；80", frm.Find<TextBox>("txtPartSpecs").Text);
            Assert.Equal("记录件 M12；80", frm.Find<TextBox>("txtPartDesc").Text);
            // Unchecking in-use marks "+" with today's date at once, before saving.
            frm.Find<CheckBox>("chbIsUse").Checked = false;
            Assert.Equal("+", frm.Find<Label>("lab_NotUsed").Text);
            Assert.Equal(DateTime.Today.ToShortDateString(), frm.Find<Label>("lab_NotUsedDate").Text);

            Assert.Equal(new[] { "物资编码更新成功！" }, Ui.Call(frm, "btnSubmit_Click"));
            DataRow row = GoodsRecord.Row("M105A");
            Assert.Equal("记录件 M12；80", row["GoName"]);
            Assert.Equal("M12", row["Specs1"]);
            Assert.Equal("M12；80", row["PartSpecs"]);
            Assert.False((bool)row["IsUse"]);
            frm.Close();
        }

        [Fact]
        public void ClearEmptiesTheEntryBoxes()
        {
            GoodsRecord.Insert("M105B");
            frmMPGoodsCodeUpdate frm = GoodsRecord.Open<frmMPGoodsCodeUpdate>("M105", "M105B");
            Assert.Empty(Ui.Call(frm, "btnClear_Click"));
            foreach (string box in new[] { "txtPartCode", "txtPartDesc", "txtPartName", "txtPartSpecs", "txtPartNo", "txtSpecs1", "txtSpecs1No", "txtSpecs2", "txtSpecs2No", "txtU8Code", "txtRemark" })
                Assert.Equal("", frm.Find<TextBox>(box).Text);
            frm.Close();
        }

        [Fact]
        public void CreatesUpdatesAndStopsTheItemInU8()
        {
            GoodsRecord.Insert("M105C", u8: false);
            frmMPGoodsCodeUpdate frm = GoodsRecord.Open<frmMPGoodsCodeUpdate>("M105", "M105C");
            Assert.Equal(new[] { "成功更新并生成U8记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnUpdateU8_Click"));
            Assert.Equal("记录件", GoodsRecord.U8Item("M105C")["cInvName"]);
            Assert.True((bool)GoodsRecord.Row("M105C")["IsUpdateU8"]);
            Assert.True(frm.Find<CheckBox>("chbIsUpdateU8").Checked);

            // The U8 update sends the specs box text as it stands, with no recoding.
            frm.Find<TextBox>("txtPartSpecs").Text = "M8；40";
            Assert.Equal(new[] { "成功更新1条记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnUpdateU8_Click"));
            Assert.Equal("M8；40", GoodsRecord.U8Item("M105C")["cInvStd"]);

            // Unchecking in-use sets the U8 end date to today on the next update.
            frm.Find<CheckBox>("chbIsUse").Checked = false;
            Assert.Equal(new[] { "成功更新1条记录,请在U8系统检查结果是否正确!" }, Ui.Call(frm, "btnUpdateU8_Click"));
            Assert.Equal(DateTime.Today, GoodsRecord.U8Item("M105C")["dEDate"]);
            frm.Close();
        }

        [Fact]
        public void WithoutARecordItSaysSoAndCloses()
        {
            List<string> m = new List<string>();
            // Without a record id, the form shows the message and disposes itself.
            Assert.True(GoodsRecord.Open<frmMPGoodsCodeUpdate>("M105", null, m).IsDisposed);
            Assert.Equal(new[] { "本窗体只能在物资编码窗体使用，不能单独使用，请先选择一个记录再进行操作！" }, m);
        }
    }
}
