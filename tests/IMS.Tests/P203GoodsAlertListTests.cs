using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using IMS.MP;
using Xunit;

namespace IMS.Tests
{
    public class P203GoodsAlertListTests
    {
        /// <summary>Material P203-A in three warehouses (below its minimum, above its maximum, in between) and P203-B below its minimum.</summary>
        static frmPQGoodsAlertList OpenWithStock()
        {
            // Clears stock and goods left by an earlier run, so the row counts below see only the
            // four stock rows inserted here.
            Setup.Exec("delete from tb_D_Stock where GoID like 'P203-%'; delete from tb_M_Goods where GoID like 'P203-%'");
            Setup.Exec("insert into tb_M_Goods (GoID, GoName, SubClassCode) values ('P203-A', N'P203甲', '0106'), ('P203-B', N'P203乙', '0107')");
            // W1 holds 5 against a minimum of 10, W2 holds 150 against a maximum of 100, and W3
            // holds 50 in between. W1's price and money run past a million so that the thousands
            // separators show.
            Setup.Exec("insert into tb_D_Stock (GoID, StID, GoUnit, GoLeast, GoMost, GoQTY, GoLastPrice, GoPrice, GoMoney, Remark) values "
                + "('P203-A', 'W1', N'吨', 10, 100, 5, 2.5, 1234567.5, 6172837.5, N'缺货'), "
                + "('P203-A', 'W2', N'吨', 10, 100, 150, 2, 3, 450, NULL), "
                + "('P203-A', 'W3', N'吨', 10, 100, 50, 2, 3, 150, NULL), "
                + "('P203-B', 'W1', N'千克', 10, 100, 1, 2, 3, 3, NULL)");
            frmPQGoodsAlertList frm = Ui.Open<frmPQGoodsAlertList>();
            // Limits the search to P203-A. P203-B is also below its minimum, so it would show
            // under condition 0 if the filter failed.
            frm.Find<ComboBox>("cmbGoID").SelectedValue = "P203-A";
            return frm;
        }

        static DataGridView Search(frmPQGoodsAlertList frm, int condition)
        {
            ((ToolStripComboBox)Ui.Field(frm, "cbxCondition")).SelectedIndex = condition;
            // Ui.Call returns the messages shown during the call; an empty list means the search
            // raised no message box.
            Assert.Empty(Ui.Call(frm, "txtOK_Click"));
            return frm.Find<DataGridView>("dgvInfo");
        }

        [Fact]
        public void SearchListsTheMaterialsRowsBelowMinimumAboveMaximumOrAll()
        {
            frmPQGoodsAlertList frm = OpenWithStock();
            // Condition 0 is below minimum, 1 is above maximum and 2 is all rows: W1 only, then W2
            // only, then all three P203-A rows.
            DataGridView grid = Search(frm, 0);
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("W1", grid[2, 0].Value);
            // Price and money show two decimals with group separators: 1234567.5 becomes
            // "1,234,567.50".
            Assert.Equal("1,234,567.50", grid["当前库存单价", 0].Value);
            Assert.Equal("6,172,837.50", grid["当前库存金额", 0].Value);

            grid = Search(frm, 1);
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("W2", grid[2, 0].Value);

            grid = Search(frm, 2);
            Assert.Equal(3, grid.RowCount);
            Assert.Equal("当前记录总数：3", ((ToolStripStatusLabel)Ui.Field(frm, "tsslDgvInfoCounts")).Text);
            frm.Close();
        }

        [Fact]
        public void RowClickFillsTheDetailBoxes()
        {
            frmPQGoodsAlertList frm = OpenWithStock();
            DataGridView grid = Search(frm, 0);
            // Pointing the combo at another material first proves that the click sets it from the
            // row.
            frm.Find<ComboBox>("cmbGoID").SelectedValue = "P203-B";
            grid.CurrentCell = grid[0, 0];
            Ui.Call(frm, "dgvInfo_CellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("P203-A", frm.Find<ComboBox>("cmbGoID").SelectedValue);
            Assert.Equal("P203甲", frm.Find<ComboBox>("cmbGoID").Text);
            Assert.Equal("W1", frm.Find<TextBox>("txtStID").Text);
            Assert.Equal("吨", frm.Find<ComboBox>("cmbGoUnit").Text);
            // Least, most, quantity and last price show four decimals; price and money keep the
            // grid's two-decimal, separated format.
            Assert.Equal(new[] { "10.0000", "100.0000", "5.0000", "2.5000", "1,234,567.50", "6,172,837.50", "缺货" },
                new[] { "txtGoLeast", "txtGoMost", "txtGoQTY", "txtGoLastPrice", "txtGoPrice", "txtGoMoney", "txtRemark" }
                    .Select(n => frm.Find<TextBox>(n).Text));
            frm.Close();
        }

        [Fact]
        public void PrintPreviewsThePictureOfTheScreenOnALandscapePage()
        {
            frmPQGoodsAlertList frm = OpenWithStock();
            PrintDocument doc = (PrintDocument)Ui.Field(frm, "printDocument1");
            int pages = 0;
            bool landscape = false;
            doc.PrintPage += (s, e) => { pages++; landscape = e.PageSettings.Landscape; };
            Form preview = null;
            List<string> messages = new List<string>();
            // The preview draws its pages when it paints; without a printer "No printers are installed." comes up there.
            messages.AddRange(Ui.Call(frm, "toolPrint_Click", onForm: f =>
            {
                preview = f;
                messages.AddRange(Ui.Run(() =>
                {
                    // Pumps messages for at most 100 × 20 ms, about 2 s, until the preview has
                    // painted its first page.
                    for (int i = 0; i < 100 && pages == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                }));
            }));
            Assert.Empty(messages);
            Assert.IsType<PrintPreviewDialog>(preview);
            // The screen picture fits on exactly one page.
            Assert.Equal(1, pages);
            Assert.True(landscape);
            frm.Close();
        }
    }
}
