using System.Linq;
using System.Windows.Forms;
using IMS.MP;
using IMS.MS;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// Tests for the month report query screen.
    /// </summary>
    public class P202MonthReportTests
    {
        /// <summary>Materials P202-A and P202-B with approved reports for 2202-01, A approved and B unapproved for 2202-02.</summary>
        static frmPQMonthReport OpenWithReports()
        {
            // Report rows go before their goods rows.
            Setup.Exec("delete from tb_D_MonthReport where GoID like 'P202-%'; delete from tb_M_Goods where GoID like 'P202-%'");
            Setup.Exec("insert into tb_M_Goods (GoID, GoName, IsYCL, StID) values ('P202-A', N'P202甲', 1, 'P202库'), ('P202-B', N'P202乙', 1, 'P202库')");
            string cols = "insert into tb_D_MonthReport (CMonth, SMonth, GoID, GoUnit, StID, QTY_Beg, Price_Beg, Money_Beg, QTY_In, Price_In, Money_In, "
                + "QTY_Out, Price_Out, Money_Out, QTY_End, Price_End, Money_End, QTY_Budget, Price_Budget, Money_Budget, QTY_Check, QTY_ECDiff, "
                + "QTY_Used, QTY_UsedAdj, Remark, IsCheck) values ";
            // The January values count up, 1..19 for A and 21..39.5 for B, so each detail box can
            // be matched to its column.
            Setup.Exec(cols + "('2202-01', '2201-12', 'P202-A', N'吨', 'P202库', 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, N'甲一月', 1), "
                + "('2202-01', '2201-12', 'P202-B', N'千克', 'P202库', 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39.5, N'乙一月', 1), "
                + "('2202-02', '2202-01', 'P202-A', N'吨', 'P202库', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, NULL, 1), "
                + "('2202-02', '2202-01', 'P202-B', N'千克', 'P202库', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, N'未审', 0)");
            return Ui.Open<frmPQMonthReport>();
        }

        /// <summary>
        /// Condition 0 filters by the month in the keyword box. Conditions 1 and 2 are searched
        /// here with no month.
        /// </summary>
        static DataGridView Search(frmPQMonthReport frm, int condition, string month, string goods)
        {
            ((ToolStripComboBox)Ui.Field(frm, "cbxCondition")).SelectedIndex = condition;
            ((ToolStripTextBox)Ui.Field(frm, "txtKeyWord")).Text = month;
            ((ToolStripComboBox)Ui.Field(frm, "cbxGoID")).Text = goods;
            Assert.Empty(Ui.Call(frm, "txtOK_Click"));
            return frm.Find<DataGridView>("dgvInfo");
        }

        static string[] Rows(DataGridView grid)
        {
            // Cells 1 and 3 hold the report month and the GoID.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[3].Value).ToArray();
        }

        static void Click(frmPQMonthReport frm, DataGridView grid, int row)
        {
            // The current cell is set before the handler, as a real click would set it.
            grid.CurrentCell = grid[1, row];
            Assert.Empty(Ui.Call(frm, "dgvInfo_CellClick", new DataGridViewCellEventArgs(1, row)));
        }

        [Fact]
        public void SearchListsApprovedReportsByMonthTop100OrAll()
        {
            frmPQMonthReport frm = OpenWithReports();
            Assert.Equal(100, ((ToolStripTextBox)Ui.Field(frm, "txtKeyWord")).Width);
            // B's unapproved February row is left out.
            Assert.Equal(new[] { "2202-02 P202-A" }, Rows(Search(frm, 0, "2202-02", "")));
            Assert.Equal(new[] { "2202-01 P202-A" }, Rows(Search(frm, 0, "2202-01", "P202甲")));
            Assert.Equal(new[] { "2202-01 P202-B" }, Rows(Search(frm, 1, "", "P202乙")));
            // "P202" matches both names, and without the unapproved row that leaves 3.
            Assert.Equal(new[] { "2202-01 P202-A", "2202-01 P202-B", "2202-02 P202-A" }, Rows(Search(frm, 2, "", "P202")));
            Assert.Equal("数据显示区的记录数：3", ((ToolStripStatusLabel)Ui.Field(frm, "tsslDgvInfoCounts")).Text);
            frm.Close();
        }

        [Fact]
        public void RowClickFillsThe28DetailControls()
        {
            frmPQMonthReport frm = OpenWithReports();
            DataGridView grid = Search(frm, 0, "2202-01", "");
            // Row 1 is P202-B, since A lists first.
            Click(frm, grid, 1);
            Assert.Equal(grid[0, 1].Value.ToString(), frm.Find<TextBox>("txtCID").Text);
            Assert.Equal(new[] { "2202-01", "2201-12", "P202乙", "千克", "P202库" },
                new[] { "cmbCMonth", "cmbSMonth", "cmbGoID", "cmbGoUnit", "cmbStID" }.Select(n => frm.Find<ComboBox>(n).Text));
            string[] boxes = { "txtGoID", "txtQTY_Beg", "txtPrice_Beg", "txtMoney_Beg", "txtQTY_In", "txtPrice_In", "txtMoney_In",
                "txtQTY_Out", "txtPrice_Out", "txtMoney_Out", "txtQTY_End", "txtPrice_End", "txtMoney_End", "txtQTY_Budget", "txtPrice_Budget",
                "txtMoney_Budget", "txtQTY_Check", "txtQTY_ECDiff", "txtQTY_Used", "txtQTY_UsedAdj", "txtRemark" };
            // 28 controls: the id, 5 combos, 21 boxes and the check. The numbers show four
            // decimals: 21..38 become "21.0000".."38.0000", and 39.5 becomes "39.5000".
            Assert.Equal(new[] { "P202-B" }.Concat(Enumerable.Range(21, 18).Select(n => n + ".0000")).Concat(new[] { "39.5000", "乙一月" }),
                boxes.Select(n => frm.Find<TextBox>(n).Text));
            Assert.True(frm.Find<CheckBox>("chkIsCheck").Checked);
            frm.Close();
        }

        [Fact]
        public void PrintShowsTheApprovedRowsOfTheMonthInTheReportWindow()
        {
            frmPQMonthReport frm = OpenWithReports();
            // Printing takes the clicked row's month and only approved rows, so B's February row
            // is left out.
            Click(frm, Search(frm, 0, "2202-02", ""), 0);
            Assert.Empty(Ui.Call(frm, "toolPrint_Click"));
            frmSPReport report = Application.OpenForms.Cast().OfType<frmSPReport>().Single();
            Assert.Equal("报表打印-月度盘存报告", report.Text);
            // The report rows are read from a grid inside rvReport's first child control.
            DataGridView rows = ((Control)Ui.Field(report, "rvReport")).Controls[0].Controls.OfType<DataGridView>().Single();
            Assert.Equal(new object[] { "2202-02", "P202-A" }, new[] { rows[0, 0].Value, rows[1, 0].Value });
            Assert.Equal(1, rows.RowCount);
            report.Close();

            // An empty month stops printing before any report window opens.
            frm.Find<ComboBox>("cmbCMonth").Text = "";
            Assert.Equal(new[] { "打印前报告月份不能为空!" }, Ui.Call(frm, "toolPrint_Click"));
            Assert.Empty(Application.OpenForms.Cast().OfType<frmSPReport>());
            frm.Close();
        }
    }
}
