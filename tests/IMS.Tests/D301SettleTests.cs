using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IMS.MD;
using Xunit;

namespace IMS.Tests
{
    public class D301SettleTests : IDisposable
    {
        /// <summary>Closes what a test left open (a failed one too); a save prompt is answered No.</summary>
        public void Dispose()
        {
            // Only the settlement screen and its report are closed; answering No keeps an unsaved
            // grid edit from reaching the database after the test.
            foreach (Form f in Application.OpenForms.Cast())
                if (f is frmDMSettle || f is IMS.MS.frmSPReport) Ui.Run(() => f.Close(), DialogResult.No);
        }

        /// <summary>
        /// Month matches the seeded delivery dates and the contract's CMonth, and it is embedded in
        /// the expected settlement codes such as A1TLJS202611-0005.
        /// </summary>
        const string Goods = "D3010600T001", GoName = "D301脱硫剂", Month = "202611";

        /// <summary>
        /// Goods D301脱硫剂 (class 0106, tax factor 1.13, lab names CaCO3/CaO), supplier D301供应商甲 with an approved contract
        /// of month 202611 at 200, and three deliveries of that month: 31.2 t (two checked lab reports, one with no CaO value),
        /// 30 t (one checked report) and 20 t (its report not yet checked). Returns the InIDs.
        /// </summary>
        static int[] Seed()
        {
            // Every D301 row is removed first, so each test sees only what it seeds, whatever an
            // earlier or failed test left behind.
            Setup.Exec("delete from tb_D_StockInSample where LaID like 'D301%'; delete from tb_D_LabReport where LaID like 'D301%'; "
                + "delete from tb_D_StockIn where GoID like 'D301%'; delete from tb_D_Settle where GoID like 'D301%'; "
                + "delete from tb_D_Contract where CoID like 'D301%'; delete from tb_D_Provider where PrID like 'D301%'; "
                + "delete from tb_M_Goods where GoID like 'D301%'; delete from tb_S_Setting where Item like 'D301%' or Remark like 'D301%'");
            // The second goods has no tax or lab settings and is used to check the screen's
            // defaults.
            Setup.Exec("insert into tb_M_Goods (GoID, GoName, SubClassCode) values ('" + Goods + "', N'" + GoName + "', '0106'), ('D3010700T002', N'D301脱硝剂', '0107')");
            // The tax factor 1.13 is the divisor in every expected amount without tax below, for
            // example 6100 / 1.13 = 5398.23.
            Setup.Exec("insert into tb_S_Setting (ItemClass, Item, ItemValue, Remark) values ('Tax', '" + Goods + "', '1.13', N'税率系数'), "
                + "('" + Goods + "', 'lab01', 'CaCO3', N'" + GoName + "'), ('" + Goods + "', 'lab02', 'CaO', N'" + GoName + "')");
            Setup.Exec("insert into tb_D_Provider (PrID, PrName, IsNotUse) values ('D301P1', N'D301供应商甲', 0)");
            // The contract price 200 is the one a click on an empty price cell fills in; CoPDF
            // names a file that is never created.
            Setup.Exec("insert into tb_D_Contract (CoID, CoName, PrID, PrName, GoID, GoName, CMonth, CoPrice, CoQTY, CoMoney, CoDOC, CoPDF, CoStatus) values "
                + "('D301HT01', N'D301脱硫剂采购合同', 'D301P1', N'D301供应商甲', '" + Goods + "', N'" + GoName + "', '" + Month + "', 200, 100, 20000, N'D301合同.doc', N'D301缺失.pdf', N'合同批准')");
            int[] ids = new int[3];
            // Each entry supplies CDate, InWeightID and InNetWeight, in the column order of the
            // insert below.
            string[] rows = { "'2026-11-05', 'D301W1', 31.2", "'2026-11-20', 'D301W2', 30", "'2026-11-25', 'D301W3', 20" };
            for (int i = 0; i < 3; i++)
            {
                Setup.Exec("insert into tb_D_StockIn (CDate, InWeightID, InNetWeight, GoID, GoName, PrID, PrName, SeGoUnit, InCarNo) values ("
                    + rows[i] + ", '" + Goods + "', N'" + GoName + "', 'D301P1', N'D301供应商甲', N'吨', N'车" + i + "')");
                // max(InID) right after each insert is taken as that delivery's id.
                ids[i] = Convert.ToInt32(Setup.Query("select max(InID) from tb_D_StockIn").Rows[0][0]);
            }
            // LA2 has no VO_02, so the CaO average counts LA1 alone; LA4 is unchecked, which keeps
            // the third delivery locked.
            Setup.Exec("insert into tb_D_LabReport (LaID, GoID, IsCheck, VO_01, VO_02) values ('D301LA1', '" + Goods + "', 1, 90, 50), "
                + "('D301LA2', '" + Goods + "', 1, 94, NULL), ('D301LA3', '" + Goods + "', 1, 92, 52), ('D301LA4', '" + Goods + "', 0, 91, 51)");
            // Delivery 1 gets two samples, delivery 2 one, and delivery 3 only the unchecked LA4.
            Setup.Exec("insert into tb_D_StockInSample (InID, LaID) values (" + ids[0] + ", 'D301LA1'), (" + ids[0] + ", 'D301LA2'), ("
                + ids[1] + ", 'D301LA3'), (" + ids[2] + ", 'D301LA4')");
            return ids;
        }

        /// <summary>Opens D301 and queries the goods' deliveries of the supplier in month 202611.</summary>
        static frmDMSettle OpenAndFind()
        {
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            frm.Find<ComboBox>("cmbGoName").SelectedValue = Goods;
            frm.Find<ComboBox>("cmbPrName").SelectedValue = "D301P1";
            frm.Find<TextBox>("txtSeMonth").Text = Month;
            // Ui.Call returns the message texts shown during the call, so an empty list means the
            // query raised no message.
            Assert.Empty(Ui.Call(frm, "btnFind_Click"));
            return frm;
        }

        static DataGridView Grid(Form frm)
        {
            return frm.Find<DataGridView>("dgvInfoEdit");
        }

        static string Text(Form frm, string name)
        {
            return frm.Find<TextBox>(name).Text;
        }

        static decimal Dec(object value)
        {
            return Convert.ToDecimal(value);
        }

        /// <summary>A click on a cell of the delivery grid, as the grid raises CellClick.</summary>
        static List<string> Click(frmDMSettle frm, string column, int row)
        {
            DataGridView grid = Grid(frm);
            // The current cell is set first, as a real click would leave it, before the handler
            // runs.
            grid.CurrentCell = grid[column, row];
            return Ui.Call(frm, "dgvInfoEdit_CellClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        /// <summary>Types a value into a cell and leaves it (the grid then validates and stores it).</summary>
        static void Type(frmDMSettle frm, string column, int row, string text)
        {
            DataGridView grid = Grid(frm);
            Assert.Empty(Ui.Run(() =>
            {
                grid.CurrentCell = grid[column, row];
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = text;
                // Moving to another cell ends the edit, which makes the grid validate and commit
                // the typed text; without this step the value stays in the editing control.
                grid.CurrentCell = grid["入库序号", row];
            }));
        }

        /// <summary>Ticks 预付标志 as a mouse click on the check box does, then leaves the cell.</summary>
        static void TickPrePay(frmDMSettle frm, int row)
        {
            DataGridView grid = Grid(frm);
            Assert.Empty(Ui.Run(() =>
            {
                grid.CurrentCell = grid["预付标志", row];
                // OnCellContentClick is protected, so it is invoked by reflection; setting the
                // cell's value directly would not raise CellContentClick.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["预付标志"].Index, row) });
                grid.CurrentCell = grid["入库序号", row];
            }));
        }

        /// <summary>Closes the screen; a save prompt (settlement mode) is answered Yes.</summary>
        static List<string> Close(Form frm)
        {
            return Ui.Run(() => frm.Close());
        }

        /// <summary>In settlement mode: the row's lab results, its price from the contract (a click on the empty price cell) and the pre-paid tick.</summary>
        static void PrePayAtContractPrice(frmDMSettle frm, int row)
        {
            Assert.Empty(Click(frm, "入库序号", row));
            Assert.Empty(Click(frm, "结算含税单价", row));
            TickPrePay(frm, row);
        }

        static DataRow StockIn(int id)
        {
            return Setup.Query("select * from tb_D_StockIn where InID = " + id).Rows[0];
        }

        /// <summary>A settlement (by default A1TLJS202610-0009, month 202610) of the first two deliveries.</summary>
        static void SeedSettlement(int[] ids, string code = "A1TLJS202610-0009", int isCheck = 0)
        {
            // The month comes from the code, for example "A1TLJS202610-0009".Substring(6, 6) =
            // "202610".
            Setup.Exec("insert into tb_D_Settle (SeID, SeMonth, GoID, GoName, PrID, PrName, CoID, InCarNums, SeQTY, SeRemark, StartDate, EndDate, IsCheck) values ('"
                + code + "', '" + code.Substring(6, 6) + "', '" + Goods + "', N'" + GoName + "', 'D301P1', N'D301供应商甲', 'D301HT01', 2, 61.2, N'D301旧结算', '2026-10-01', '2026-10-31', " + isCheck + ")");
            // SeQTY equals net weight, so the two rows add up to 31.2 + 30 = 61.2, the header's
            // SeQTY.
            Setup.Exec("update tb_D_StockIn set SeID = '" + code + "', IsClose = 1, SeQTY = InNetWeight where InID in (" + ids[0] + ", " + ids[1] + ")");
        }

        [Fact]
        public void QueryListsTheDeliveriesWithTotals()
        {
            int[] ids = Seed();
            // Delivery 3 has no settled quantity or amount, so the settled totals come from the
            // first two rows.
            Setup.Exec("update tb_D_StockIn set SeQTY = 30.5, SeMoney_WT = 6100, VO_01 = 90 where InID = " + ids[0]);
            Setup.Exec("update tb_D_StockIn set SeQTY = 30, SeMoney_WT = 6000, VO_01 = 94 where InID = " + ids[1]);
            frmDMSettle frm = OpenAndFind();
            DataGridView grid = Grid(frm);
            Assert.Equal(3, grid.RowCount);
            Assert.Equal(ids[0], grid["入库序号", 0].Value);
            // The car count and net weight cover all three rows: 31.2 + 30 + 20 = 81.2.
            Assert.Equal("3", Text(frm, "txtCarNum"));
            Assert.Equal(81.2m, decimal.Parse(Text(frm, "txtInNetWeight")));
            Assert.Equal(60.5m, decimal.Parse(Text(frm, "txtSeQTY")));
            Assert.Equal(12100m, decimal.Parse(Text(frm, "txtSeMoney_WT")));
            Assert.Equal(200m, decimal.Parse(Text(frm, "txtSePrice_WT")));        // 12100 / 60.5
            Assert.Equal(10707.96m, decimal.Parse(Text(frm, "txtSeMoney_NT")));   // 12100 / 1.13
            Assert.Equal(91.98m, decimal.Parse(Text(frm, "txtVO_01S")));          // (90 x 30.5 + 94 x 30) / 60.5
        }

        [Fact]
        public void GoodsGiveTaxAndLabNamesSupplierGivesContractsAndDetails()
        {
            Seed();
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            frm.Find<ComboBox>("cmbGoName").SelectedValue = Goods;
            Assert.Equal("1.13", Text(frm, "txtSL"));
            Assert.Equal("CaCO3", frm.Find<Label>("lab01").Text);
            Assert.Equal("CaO", frm.Find<Label>("lab02S").Text);
            Assert.Equal("CaCO3", Grid(frm).Columns["化验指标01"].HeaderText);
            Assert.Equal("CaO", frm.Find<DataGridView>("dgvInfoView").Columns["化验指标02L"].HeaderText);
            frm.Find<ComboBox>("cmbGoName").SelectedValue = "D3010700T002";    // no settings: 1.17 and the plain names
            Assert.Equal("1.17", Text(frm, "txtSL"));
            Assert.Equal("化验指标01:", frm.Find<Label>("lab01").Text);
            Assert.Equal("化验指标02:", frm.Find<Label>("lab02S").Text);

            frm.Find<ComboBox>("cmbPrName").SelectedValue = "D301P1";
            ComboBox contracts = frm.Find<ComboBox>("cmbCoID");
            Assert.Single(contracts.Items);
            Assert.Equal("D301HT01", contracts.Text);
            Assert.Equal("D301脱硫剂采购合同", Text(frm, "txtCoName"));
            Assert.Equal(200m, decimal.Parse(Text(frm, "txtCoPrice")));
            Assert.Equal(Month, Text(frm, "txtCMonth"));
            Assert.Equal("D301合同.doc", Text(frm, "txtCoDOC"));
            // A code that is not in the list clears the contract details.
            contracts.Text = "D301HT99";
            Assert.Equal("", Text(frm, "txtCoName"));
        }

        [Fact]
        public void OpeningASettlementShowsItsHeaderAndRows()
        {
            int[] ids = Seed();
            SeedSettlement(ids);
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            frm.Find<ComboBox>("cmbSeID").SelectedValue = "A1TLJS202610-0009";
            Assert.Equal(GoName, frm.Find<ComboBox>("cmbGoName").Text);
            Assert.Equal("D301供应商甲", frm.Find<ComboBox>("cmbPrName").Text);
            Assert.Equal("D301HT01", frm.Find<ComboBox>("cmbCoID").Text);
            Assert.Equal("202610", Text(frm, "txtSeMonth"));
            Assert.Equal("D301旧结算", Text(frm, "txtSeRemark"));
            Assert.Equal(new DateTime(2026, 10, 1), frm.Find<DateTimePicker>("dtpStartDate").Value.Date);
            Assert.Equal(new DateTime(2026, 10, 31), frm.Find<DateTimePicker>("dtpEndDate").Value.Date);
            Assert.Equal(2, Grid(frm).RowCount);
            Assert.Equal(61.2m, decimal.Parse(Text(frm, "txtSeQTY")));
        }

        [Fact]
        public void SettlementModeRecalculatesARowAfterDeductionAndPrice()
        {
            int[] ids = Seed();
            frmDMSettle frm = OpenAndFind();
            DataGridView grid = Grid(frm);
            Assert.Empty(Ui.Call(frm, "toolAmend_Click"));
            Assert.True(frm.Find<Button>("btnCreateNewSettle").Enabled);
            Assert.False(grid["结算数量扣减", 0].ReadOnly);
            Assert.True(grid["净重", 0].ReadOnly);

            Assert.Empty(Click(frm, "入库序号", 0));
            // Delivery 1 has two checked lab reports, hence two rows.
            Assert.Equal(2, frm.Find<DataGridView>("dgvInfoView").RowCount);
            Assert.Equal("", grid.Rows[0].ErrorText);
            // Net weight 31.2 less a deduction of 0.7 gives 30.5.
            Type(frm, "结算数量扣减", 0, "0.7");
            Assert.Equal(30.5m, Dec(grid["结算数量", 0].Value));
            Assert.Empty(Click(frm, "结算含税单价", 0));                        // the contract's price
            Assert.Equal(200m, Dec(grid["结算含税单价", 0].Value));
            Assert.Equal(6100m, Dec(grid["结算含税总金额", 0].Value));
            Assert.Equal(5398.23m, Dec(grid["结算不含税总金额", 0].Value));   // 6100 / 1.13
            Assert.Equal(176.99m, Dec(grid["结算不含税单价", 0].Value));       // 5398.23 / 30.5
            Type(frm, "结算数量扣减", 0, "1.2");                               // the amounts follow the new quantity
            // 31.2 − 1.2 = 30; 30 × 200 = 6000, and 6000 / 1.13 = 5309.73.
            Assert.Equal(30m, Dec(grid["结算数量", 0].Value));
            Assert.Equal(6000m, Dec(grid["结算含税总金额", 0].Value));
            Assert.Equal(5309.73m, Dec(grid["结算不含税总金额", 0].Value));
            Assert.Equal("admin", grid["修改人", 0].Value);
            // In settlement mode the close asks to save; the Yes answer writes the row, as the
            // database check shows.
            Assert.Equal(new[] { "当前窗体数据尚未保存，窗体退出前是否需要保存？", "保存成功！" }, Close(frm));
            Assert.Equal(30m, Dec(StockIn(ids[0])["SeQTY"]));
        }

        [Fact]
        public void RefreshSavesAndReloadsThePrePaidRowsSaveAndCancel()
        {
            int[] ids = Seed();
            Setup.Exec("update tb_D_StockIn set CDate = '2026-11-30 10:30' where InID = " + ids[1]);   // the month's last day, after 00:00
            frmDMSettle frm = OpenAndFind();
            frm.Find<DateTimePicker>("dtpEndDate").Value = new DateTime(2026, 12, 1);   // 查询 passes dates only
            Assert.Empty(Ui.Call(frm, "btnFind_Click"));
            frm.Find<TextBox>("txtSeMonth").Text = "";
            frm.Find<TextBox>("txtSeMonth").Text = Month;   // the month's pickers again, for 刷新
            DataGridView grid = Grid(frm);
            Ui.Call(frm, "toolAmend_Click");
            // Delivery 2 becomes the only pre-paid row, so the refresh keeps only it.
            PrePayAtContractPrice(frm, 1);
            Assert.Empty(Ui.Call(frm, "btnReflush_Click"));
            Assert.Equal(1, grid.RowCount);
            Assert.Equal(ids[1], grid["入库序号", 0].Value);
            // The start picker narrows to that row's date.
            Assert.Equal(new DateTime(2026, 11, 30), frm.Find<DateTimePicker>("dtpStartDate").Value.Date);
            DataRow row = StockIn(ids[1]);
            Assert.True((bool)row["IsPrePay"]);
            // The refresh has already saved 30 × 200 = 6000.
            Assert.Equal(6000m, Dec(row["SeMoney_WT"]));

            Type(frm, "结算数量扣减", 0, "2");
            Assert.Equal(new[] { "保存成功！" }, Ui.Call(frm, "toolSave_Click"));
            Assert.True(grid.ReadOnly);
            // 30 − 2 = 28, and 28 × 200 = 5600.
            Assert.Equal(28m, Dec(StockIn(ids[1])["SeQTY"]));
            Assert.Equal(5600m, Dec(StockIn(ids[1])["SeMoney_WT"]));

            Ui.Call(frm, "toolAmend_Click");
            Type(frm, "结算数量扣减", 0, "5");
            Assert.Equal(25m, Dec(grid["结算数量", 0].Value));
            Assert.Empty(Ui.Call(frm, "toolCancel_Click"));
            Assert.Equal("取消保存", ((ToolStripStatusLabel)Ui.Field(frm, "tsslStatus")).Text);
            Assert.Equal(28m, Dec(grid["结算数量", 0].Value));           // the edit is dropped, not saved later
            // After a cancel, refresh is off until the screen is edited again.
            Assert.False(frm.Find<Button>("btnReflush").Enabled);
            Assert.Equal(28m, Dec(StockIn(ids[1])["SeQTY"]));
        }

        [Fact]
        public void CreatingASettlementWritesItsHeaderAndStampsItsRows()
        {
            int[] ids = Seed();
            SeedSettlement(ids, "A1TLJS202611-0004");   // an earlier settlement of the month (its rows are re-settled below)
            Setup.Exec("update tb_D_StockIn set SeID = NULL, IsClose = 0 where GoID = '" + Goods + "'");
            Setup.Exec("update tb_D_StockIn set CDate = '2026-11-20 10:30' where InID = " + ids[1]);   // the last day, after 00:00
            frmDMSettle frm = OpenAndFind();
            Ui.Call(frm, "toolAmend_Click");
            PrePayAtContractPrice(frm, 0);
            PrePayAtContractPrice(frm, 1);
            Assert.Empty(Ui.Call(frm, "btnReflush_Click"));   // narrows the pickers; the create refreshes again
            Assert.Equal(new DateTime(2026, 11, 20), frm.Find<DateTimePicker>("dtpEndDate").Value.Date);
            Assert.Equal(new[] { "保存成功！" }, Ui.Call(frm, "btnCreateNewSettle_Click"));

            // With -0004 already taken in month 202611, the new header is expected to get -0005.
            const string code = "A1TLJS202611-0005";
            DataRow head = Setup.Query("select * from tb_D_Settle where SeID = '" + code + "'").Rows[0];
            Assert.Equal(2, Convert.ToInt32(head["InCarNums"]));
            Assert.Equal(61.2m, Dec(head["InNetWeight"]));
            Assert.Equal(61.2m, Dec(head["SeQTY"]));
            Assert.Equal(12240m, Dec(head["SeMoney_WT"]));        // 31.2 x 200 + 30 x 200
            Assert.Equal(10831.86m, Dec(head["SeMoney_NT"]));     // 12240 / 1.13
            Assert.Equal(200m, Dec(head["SePrice_WT"]));
            Assert.Equal(new DateTime(2026, 11, 5), Convert.ToDateTime(head["StartDate"]));
            Assert.Equal(new DateTime(2026, 11, 20), Convert.ToDateTime(head["EndDate"]).Date);
            // EndDate has to reach past 10:30 on the last day, or that delivery would fall outside
            // the settlement's range.
            Assert.True(Convert.ToDateTime(head["EndDate"]) >= new DateTime(2026, 11, 20, 10, 30, 0));
            Assert.Equal("D301HT01", head["CoID"]);
            Assert.Equal(Month, head["SeMonth"]);
            Assert.Equal("暂估入库", head["SeType"]);
            Assert.Equal("A1", head["ORG"]);
            DataTable rows = Setup.Query("select * from tb_D_StockIn where SeID = '" + code + "' order by InID");
            Assert.Equal(2, rows.Rows.Count);
            foreach (DataRow r in rows.Rows)
            {
                Assert.True((bool)r["IsClose"]);
                // Creating the settlement clears the pre-paid tick that selected these rows.
                Assert.False((bool)r["IsPrePay"]);
                Assert.Equal("admin", r["SeMan"]);
                Assert.Equal("D301HT01", r["CoID"]);
                Assert.Equal(Month, r["SeMonth"]);
            }
            Assert.Equal(code, frm.Find<ComboBox>("cmbSeID").Text);
            Assert.Equal(2, Grid(frm).RowCount);
            Assert.Equal("结算完成", ((ToolStripStatusLabel)Ui.Field(frm, "tsslStatus")).Text);
        }

        [Fact]
        public void DeletingASettlementReleasesItsRows()
        {
            int[] ids = Seed();
            SeedSettlement(ids);
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            frm.Find<ComboBox>("cmbSeID").SelectedValue = "A1TLJS202610-0009";
            List<string> msgs = Ui.Call(frm, "toolDelete_Click");
            Assert.Equal("删除成功,请重新结算！", msgs.Last());
            Assert.Equal(0, Setup.Query("select * from tb_D_Settle where SeID = 'A1TLJS202610-0009'").Rows.Count);
            DataRow row = StockIn(ids[0]);
            Assert.Equal(DBNull.Value, row["SeID"]);
            // The released row keeps the deleted code in SeOldID and is ticked pre-paid again.
            Assert.Equal("A1TLJS202610-0009", row["SeOldID"]);
            Assert.True((bool)row["IsPrePay"]);
            Assert.False((bool)row["IsClose"]);
            Assert.Equal(2, Grid(frm).RowCount);
            Assert.Equal(-1, frm.Find<ComboBox>("cmbSeID").SelectedIndex);
        }

        [Fact]
        public void PrintOpensTheSettlementReport()
        {
            int[] ids = Seed();
            SeedSettlement(ids);
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            frm.Find<ComboBox>("cmbSeID").SelectedValue = "A1TLJS202610-0009";
            Assert.Empty(Ui.Call(frm, "btnPrint_Click"));
            Form report = Application.OpenForms.Cast().Single(f => f is IMS.MS.frmSPReport);
            Application.DoEvents();
            Assert.Equal("报表打印-结算单", report.Text);
            Assert.Equal(@"\Reports\RepSettleTL.rdlc", Ui.Field(report, "strRepPath"));
            List<string> captions = report.Controls.Find("rvReport", true)[0].Controls[0].Controls.OfType<Label>().Select(l => l.Text).ToList();
            Assert.Equal(new[] { "tb_D_Settle (1)", "View_D_StockInForReport (2)" }, captions);
        }

        /// <summary>Answers Mono's save dialog: types the path into its file name box and presses its save button.</summary>
        static void SaveAs(Form dialog, string path)
        {
            // These private field names belong to Mono's file dialog; a rename there breaks this
            // helper.
            object owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).PerformClick();
        }

        [Fact]
        public void ExportWritesTheGridAsTabSeparatedText()
        {
            int[] ids = Seed();
            frmDMSettle frm = OpenAndFind();
            // A unique name keeps repeated runs apart; finally removes the file even when an
            // assertion fails.
            string path = Path.Combine(Path.GetTempPath(), "d301-export-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                Assert.Equal(new[] { "导出完毕" }, Ui.Call(frm, "btnExport_Click", onForm: f => SaveAs(f, path)));
                string[] lines = File.ReadAllLines(path);
                // A header line plus one line for each of the three deliveries.
                Assert.Equal(4, lines.Length);
                string[] header = lines[0].Split('\t');
                Assert.Equal(37, header.Length);
                Assert.Equal(new[] { "入库序号", "物资名称", "供应商名称" }, header.Take(3));
                // Column 5's header takes the goods' lab name in place of 化验指标01.
                Assert.Equal("CaCO3", header[5]);
                string[] first = lines[1].Split('\t');
                Assert.Equal(ids[0].ToString(), first[0]);
                // Field 28 holds the InWeightID of delivery 1.
                Assert.Equal("D301W1", first[28]);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ContractFilesAreCopiedToTheTempFolderAndOpened()
        {
            Seed();
            Directory.CreateDirectory("/tmp/ims-files/CoDOC");
            // Only the CoDOC file is created, so the CoPDF file named in the contract cannot be
            // read below.
            File.WriteAllText("/tmp/ims-files/CoDOC/D301合同.doc", "D301 contract");
            // The desktop's opener: records the file it is given.
            string bin = Path.Combine(Path.GetTempPath(), "d301-opener");
            string log = Path.Combine(bin, "opened.txt");
            Directory.CreateDirectory(bin);
            File.Delete(log);
            // The opener script is written once and reused; the log is deleted on every run, so
            // the wait below sees only this run's write.
            if (!File.Exists(Path.Combine(bin, "xdg-open")))
            {
                File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + log + "\n");
                Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first on PATH makes this xdg-open the one found; the old PATH is
            // restored in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                frmDMSettle frm = Ui.Open<frmDMSettle>();
                frm.Find<ComboBox>("cmbPrName").SelectedValue = "D301P1";
                Assert.Empty(Ui.Call(frm, "btnViewCoDoc_Click"));
                string copy = Path.Combine(Path.GetTempPath(), "D301合同.doc");
                Assert.Equal("D301 contract", File.ReadAllText(copy));
                // The opener runs as its own process, so the test polls for up to 50 × 100 ms = 5
                // s.
                for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(copy, File.ReadAllText(log).Trim());

                Assert.Equal(new[] { "读取文件出错，请联系管理员检查网络及文档授权是否正确!" }, Ui.Call(frm, "btnViewCoPDF_Click"));  // not on the file server
                Assert.Equal(new[] { "目标文件不存在！" }, Ui.Call(frm, "btnViewCoPRPDF_Click"));                                 // none named
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void CalculatorStartsXcalc()
        {
            // Mono names a process by its command (/usr/bin/xcalc).
            Func<Process[]> calcs = () => Process.GetProcesses().Where(p => p.ProcessName.EndsWith("xcalc")).ToArray();
            // The ids taken beforehand keep an xcalc that was already running from counting as the
            // new one.
            int[] before = calcs().Select(p => p.Id).ToArray();
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            Assert.Empty(Ui.Call(frm, "btnComputer_Click"));
            Process calc = null;
            for (int i = 0; i < 50 && calc == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                calc = calcs().FirstOrDefault(p => !before.Contains(p.Id));
            }
            Assert.NotNull(calc);
            // Killed so the calculator does not outlive the test.
            calc.Kill();
        }

        [Fact]
        public void ContextMenuSwitchesBetweenRowAndCellSelection()
        {
            Seed();
            frmDMSettle frm = OpenAndFind();
            DataGridView grid = Grid(frm);
            Ui.Call(frm, "toolStripMenuItem1_Click");
            Assert.Equal(DataGridViewSelectionMode.FullRowSelect, grid.SelectionMode);
            Assert.Equal(DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText, grid.ClipboardCopyMode);
            Ui.Call(frm, "toolStripMenuItem2_Click");
            Assert.Equal(DataGridViewSelectionMode.CellSelect, grid.SelectionMode);
            Assert.Equal(DataGridViewClipboardCopyMode.EnableWithoutHeaderText, grid.ClipboardCopyMode);
        }

        // ---- the rules and error paths the jobs rest on ----

        [Fact]
        public void QueryNeedsGoodsAndRefreshNeedsSettlementMode()
        {
            Seed();
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            Assert.Equal(new[] { "查询条件的物资名称不能为空，请选择后再进行查询!" }, Ui.Call(frm, "btnFind_Click"));
            frm = OpenAndFind();
            // Refresh is refused until 编辑 has put the screen into settlement mode.
            Assert.Equal(new[] { "当前录入区无记录或者属性为只读，不能进行刷新操作！请检查是否已点击编辑按钮！" }, Ui.Call(frm, "btnReflush_Click"));
        }

        [Fact]
        public void LabAveragesCountOnlyTheReportsThatHaveTheValue()
        {
            Seed();
            frmDMSettle frm = OpenAndFind();
            Assert.Empty(Click(frm, "入库序号", 0));       // reports 90/50 and 94/(none)
            Assert.Equal("2", Text(frm, "txtVO_Count"));
            // CaCO3 averages both reports: (90 + 94) / 2 = 92.
            Assert.Equal(92m, decimal.Parse(Text(frm, "txtVO_01")));
            // Only LA1 has a CaO value, so the average is 50, not (50 + 0) / 2 = 25.
            Assert.Equal(50m, decimal.Parse(Text(frm, "txtVO_02")));
            Assert.Equal("", Text(frm, "txtVO_03"));
        }

        [Fact]
        public void PrePaidTickCopiesTheLabAveragesAndSettlesTheNetWeight()
        {
            Seed();
            frmDMSettle frm = OpenAndFind();
            DataGridView grid = Grid(frm);
            Ui.Call(frm, "toolAmend_Click");
            // The deduction of 3 is reset to 0 by the tick, which settles the whole net weight of
            // 30.
            Type(frm, "结算数量扣减", 1, "3");
            PrePayAtContractPrice(frm, 1);                 // report 92/52, price 200 from the contract
            Assert.Equal(92m, Dec(grid["化验指标01", 1].Value));
            Assert.Equal(52m, Dec(grid["化验指标02", 1].Value));
            Assert.True((bool)grid["检质标志", 1].Value);
            Assert.Equal(0m, Dec(grid["结算数量扣减", 1].Value));
            Assert.Equal(30m, Dec(grid["结算数量", 1].Value));
            Assert.Equal(200m, Dec(grid["结算含税单价", 1].Value));
            Assert.Equal(6000m, Dec(grid["结算含税总金额", 1].Value));
            Assert.Equal(5309.73m, Dec(grid["结算不含税总金额", 1].Value));
        }

        [Fact]
        public void AnAmountGivesThePriceOnlyWhenItIsEmptyAndATypedTaxFactorApplies()
        {
            Seed();
            frmDMSettle frm = OpenAndFind();
            DataGridView grid = Grid(frm);
            Ui.Call(frm, "toolAmend_Click");
            Type(frm, "结算数量", 0, "30");
            Type(frm, "结算含税总金额", 0, "6300");
            // With no price yet, 6300 / 30 = 210; 6300 / 1.13 = 5575.22, and 5575.22 / 30 =
            // 185.84.
            Assert.Equal(210m, Dec(grid["结算含税单价", 0].Value));
            Assert.Equal(5575.22m, Dec(grid["结算不含税总金额", 0].Value));   // 6300 / 1.13
            Assert.Equal(185.84m, Dec(grid["结算不含税单价", 0].Value));
            Type(frm, "结算含税总金额", 0, "6000");                           // a price is there: kept
            Assert.Equal(210m, Dec(grid["结算含税单价", 0].Value));
            frm.Find<TextBox>("txtSL").Text = "1.2";
            // The typed factor takes effect when the box is left: 200 × 30 = 6000, and 6000 / 1.2
            // = 5000.
            Ui.Call(frm, "txtSL_Leave");
            Type(frm, "结算含税单价", 0, "200");
            Assert.Equal(6000m, Dec(grid["结算含税总金额", 0].Value));
            Assert.Equal(5000m, Dec(grid["结算不含税总金额", 0].Value));
        }

        [Fact]
        public void RowClickLocksRowsWithUncheckedLabResultsOrAlreadySettled()
        {
            int[] ids = Seed();
            // IsClose 1 marks delivery 2 as already settled.
            Setup.Exec("update tb_D_StockIn set IsClose = 1 where InID = " + ids[1]);
            frmDMSettle frm = OpenAndFind();
            DataGridView grid = Grid(frm);
            Ui.Call(frm, "toolAmend_Click");
            // Delivery 3's only report, LA4, is unchecked.
            Assert.Empty(Click(frm, "结算数量扣减", 2));
            Assert.True(grid.Rows[2].ReadOnly);
            Assert.Equal("该记录化验信息未录入或未审核，暂时不允许结算！", grid.Rows[2].ErrorText);
            Assert.Empty(Click(frm, "结算数量扣减", 1));
            Assert.True(grid.Rows[1].ReadOnly);
            Assert.Equal("该记录已结算，不允许编辑或删除！", grid.Rows[1].ErrorText);
            Assert.Empty(Click(frm, "结算数量扣减", 0));
            Assert.False(grid.Rows[0].ReadOnly);
        }

        [Fact]
        public void CreateRefusesMissingFieldsAMonthMismatchOrNoPrePaidRows()
        {
            Seed();
            frmDMSettle frm = OpenAndFind();
            Ui.Call(frm, "toolAmend_Click");
            frm.Find<ComboBox>("cmbCoID").Text = "";
            Assert.Equal(new[] { "生成新结算单前，货物名称/供应商名称/结算月份/合同编号均不能为空！" }, Ui.Call(frm, "btnCreateNewSettle_Click"));
            frm.Find<ComboBox>("cmbCoID").Text = "D301HT01";
            Assert.Equal(new[] { "结算月份、结算区间与合同月份不一致，请检查结算月份及合同是否正确，是否要中止本次结算？",
                "结算记录不能为0且不含税汇总金额不能为空,请检查结算明细是否选择了预付标志!" },
                Ui.Call(frm, "btnCreateNewSettle_Click", answer: DialogResult.No));    // nothing pre-paid: the refresh finds no rows

            // The contract month 202610 now differs from the settlement month 202611.
            Setup.Exec("update tb_D_Contract set CMonth = '202610' where CoID = 'D301HT01'");
            frm = OpenAndFind();
            Ui.Call(frm, "toolAmend_Click");
            PrePayAtContractPrice(frm, 0);
            Assert.Equal(new[] { "结算月份、结算区间与合同月份不一致，请检查结算月份及合同是否正确，是否要中止本次结算？" },
                Ui.Call(frm, "btnCreateNewSettle_Click"));                           // Yes: stop
            // Stopping at the month check leaves no header written.
            Assert.Equal(0, Setup.Query("select * from tb_D_Settle where GoID = '" + Goods + "'").Rows.Count);
        }

        [Fact]
        public void CreateStampsNoRowsWhenItsHeaderIsNotWritten()
        {
            Seed();
            // The next code of 202611 is taken by a header filed under another month.
            Setup.Exec("insert into tb_D_Settle (SeID, SeMonth, GoID) values ('A1TLJS202611-0001', '202610', 'D301-other')");
            frmDMSettle frm = OpenAndFind();
            Ui.Call(frm, "toolAmend_Click");
            PrePayAtContractPrice(frm, 0);
            Assert.Equal(new[] { "结算单编码重复，请重新设置！" }, Ui.Call(frm, "btnCreateNewSettle_Click"));
            // The clashing code must not be stamped on any delivery.
            Assert.Equal(0, Setup.Query("select * from tb_D_StockIn where SeID = 'A1TLJS202611-0001'").Rows.Count);
        }

        [Fact]
        public void DeleteNeedsACodeAndConfirmationAndRefusesAFrozenSettlement()
        {
            int[] ids = Seed();
            // isCheck 1 seeds a frozen settlement.
            SeedSettlement(ids, "A1TLJS202610-0009", 1);
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            Assert.Equal(new[] { "请选择结算编号再进行删除操作" }, Ui.Call(frm, "toolDelete_Click"));
            frm.Find<ComboBox>("cmbSeID").SelectedValue = "A1TLJS202610-0009";
            // Answering No to the confirmation shows only that prompt and deletes nothing.
            Assert.Single(Ui.Call(frm, "toolDelete_Click", answer: DialogResult.No));
            Assert.Equal("本结算单已冻结，无法进行删除！", Ui.Call(frm, "toolDelete_Click").Last());
            Assert.Single(Setup.Query("select * from tb_D_Settle where SeID = 'A1TLJS202610-0009'").Rows);
            Assert.Equal("A1TLJS202610-0009", StockIn(ids[0])["SeID"]);
        }

        [Fact]
        public void PrintNeedsAnExistingSettlement()
        {
            Seed();
            frmDMSettle frm = Ui.Open<frmDMSettle>();
            Assert.Equal(new[] { "请选择结算编号后再打印!" }, Ui.Call(frm, "btnPrint_Click"));
            frm.Find<ComboBox>("cmbSeID").Text = "A1TLJS209901-0001";
            // A code that has no header is refused.
            Assert.Equal(new[] { "该结算单不存在，或者非常规结算单，不能打印！" }, Ui.Call(frm, "btnPrint_Click"));
        }
    }
}
