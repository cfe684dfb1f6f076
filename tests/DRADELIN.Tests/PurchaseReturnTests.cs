/*
 * Checks purchase returns made from a receipt with PurchaseReturnModify. Returns are stored as
 * PurchaseReturn bills in BUS_SALEORDER and BUS_SALEORDERDETAIL, with the supplier held in
 * MemberID. InsertReceipt seeds one order, one receipt and two receipt lines. The tests then set
 * return quantities in the grid, save, and read back the bill, its lines and the supplier's
 * PurchaseReturnMoneyAmount. The last test covers GetNewNo, whose counters are kept separately for
 * each table and bill type.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.PurchaseOrder;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.labelEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class PurchaseReturnTests : AppTest
    {
        /// <summary>
        /// A purchase order from supplier 2 (东莞鞋业) and its receipt: goods 1, 8 received for 120, and goods 2, 5 received
        /// for 100. Returns the receipt ID; lines holds the receipt line IDs.
        /// </summary>
        protected static int InsertReceipt(out int[] lines)
        {
            Exec("insert into PurchaseOrder (FNo, ActDate, ProviderID, ProviderName, ActPsnID, ActPsnName, PriceAmount) values ('T0001', '2024-03-01 00:00:00', 2, '东莞鞋业', 2, '张三', 220)");
            int order = Convert.ToInt32(Scalar("select max(ID) from PurchaseOrder"));
            Exec("insert into PurchaseInStock (FNo, ActDate, PurchaseOrderID, StockID, StockName, ActPsnID, ActPsnName) values ('R0001', '2024-03-02 00:00:00', @p0, 1, '总仓', 2, '张三')", order);
            Exec("insert into PurchaseInStockDetail (FNo, GoodsID, PurchaseGoodsTypeID, PurchaseGoodsTypeText, QualityID, QualityName, Quantity, PriceCount) values "
                + "('R0001', 1, 1, '正常进货', 1, '正常', 8, 120), ('R0001', 2, 1, '正常进货', 1, '正常', 5, 100)");
            // Line IDs in insert order, so lines[0] is goods 1 and lines[1] is goods 2.
            lines = DBHelper.Query("select ID from PurchaseInStockDetail where FNo='R0001' order by ID").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
            return Convert.ToInt32(Scalar("select ID from PurchaseInStock where FNo='R0001'"));
        }

        private static DataGridViewRow Row(Form f, int i)
        {
            return Get<DataGridView>(f, "dgvList").Rows[i];
        }

        private static void SetReturn(Form f, int row, object quantity)
        {
            // Setting the cell is enough for the window to cap the value and refresh the total, as
            // the assertions that follow show.
            Row(f, row).Cells["cReturnQuantity"].Value = quantity;
        }

        private static T Open<T>(T f) where T : Form
        {
            f.Show();
            return f;
        }

        [Fact]
        public void AReturnIsMadeFromAReceiptCappedSavedAndReopened()
        {
            int inStock = InsertReceipt(out int[] lines);
            // An earlier return of 2 of the first line.
            Exec("insert into BUS_SALEORDERDETAIL (FNo, BillType, GoodsID, SourceBillDetailID, Quantity) values ('PR-OLD', 'PurchaseReturn', 1, @p0, 2)", lines[0]);
            Exec("insert into BUS_SALEORDER (FNo, BillType, MemberID, FinalMoney) values ('PR-OLD', 'PurchaseReturn', 2, 30)");

            // A double argument starts a new return from a receipt. The int form used at reopen
            // loads an existing return and gets a different title.
            var f = Open(new PurchaseReturnModify((double)inStock));
            Assert.Equal("进货退货", f.Text);
            Assert.Equal("东莞鞋业", Get<Label>(f, "labProviderName").Text);
            Assert.Equal("T0001", Get<Label>(f, "labPurchaseOrderNo").Text);
            Assert.Equal(new object[] { "T恤", 8.0, 2.0 }, new[] { Row(f, 0).Cells["cGoodsName"].Value, Row(f, 0).Cells["cQuantity"].Value, Row(f, 0).Cells["cHaveReturnQuantity"].Value });
            Assert.Equal(0.0, Row(f, 1).Cells["cHaveReturnQuantity"].Value);

            // Trace: 8 received minus 2 returned leaves 6, so 9 is cut to 6. At 120 / 8 = 15 each,
            // that is 90.
            SetReturn(f, 0, "9");
            Assert.Equal(6.0, Convert.ToDouble(Row(f, 0).Cells["cReturnQuantity"].Value));
            Assert.Equal("90", Get<DoubleLabel>(f, "labReturnMoney").Text);
            SetReturn(f, 0, "3");
            SetReturn(f, 1, "1");
            // 3 × 15 + 1 × (100 / 5 = 20) = 65.
            Assert.Equal("65", Get<DoubleLabel>(f, "labReturnMoney").Text);
            Assert.Empty(Run(() => Get<ToolStripButton>(f, "butOk").PerformClick()));

            // The new bill number starts with PR followed by the date, as the last test shows.
            int id = Convert.ToInt32(Scalar("select ID from BUS_SALEORDER where BillType='PurchaseReturn' and FNo like 'PR2%'"));
            Assert.Equal(new object[] { 2L, "东莞鞋业", (long)inStock, 65L, 1L },
                DBHelper.Query("select MemberID, MemberName, SourceBillID, FinalMoney, ActPsnID from BUS_SALEORDER where ID=@p0", id).Rows[0].ItemArray);
            string no = Scalar("select FNo from BUS_SALEORDER where ID=@p0", id).ToString();
            // The first detail line: 3 at 15 for 45, linked back to receipt line lines[0].
            Assert.Equal(new object[] { 3L, 15L, 45L, 8L, (long)lines[0], "T恤", "PurchaseReturn" },
                DBHelper.Query("select Quantity, SinglePrice, PriceCount, SaleOutReferPrice, SourceBillDetailID, GoodsName, BillType from BUS_SALEORDERDETAIL where FNo=@p0 order by ID", no).Rows[0].ItemArray);
            // The earlier bill's 30 plus this bill's 65.
            Assert.Equal(95L, Scalar("select PurchaseReturnMoneyAmount from Providers where ID=2"));
            // Saving disposes the editor and opens the return's info window.
            Assert.True(f.IsDisposed);
            Assert.Contains(Main.MdiChildren, c => c is PurchaseReturnInfo && c.Text == "进货退货单信息-" + no);

            f = Open(new PurchaseReturnModify(id));
            Assert.Equal("进货退货单修改-" + no, f.Text);
            // Reopened, the row shows this bill's 3 separately from the 2 returned by the earlier
            // bill.
            Assert.Equal(new object[] { 3.0, 2.0 }, new[] { Row(f, 0).Cells["cReturnQuantity"].Value, Row(f, 0).Cells["cHaveReturnQuantity"].Value });
            SetReturn(f, 0, "4");
            // Zero removes the second line, leaving 4 × 15 = 60. Its detail row is kept but
            // flagged deleted, so two rows exist and only one is live.
            SetReturn(f, 1, "0");
            Assert.Empty(Run(() => Get<ToolStripButton>(f, "butOk").PerformClick()));
            Assert.Equal(60L, Scalar("select FinalMoney from BUS_SALEORDER where ID=@p0", id));
            Assert.Equal(new object[] { 4L, 0L, 2L, 1L }, DBHelper.Query("select (select Quantity from BUS_SALEORDERDETAIL where FNo=@p0 and IsDel=0), "
                + "(select count(*) from BUS_SALEORDERDETAIL where FNo=@p0 and IsDel=0 and GoodsID=2), (select count(*) from BUS_SALEORDERDETAIL where FNo=@p0), "
                + "(select count(*) from BUS_SALEORDERDETAIL where FNo=@p0 and IsDel=0)", no).Rows[0].ItemArray);
            // 30 + 60: the supplier total changes by the difference, without adding the bill a
            // second time.
            Assert.Equal(90L, Scalar("select PurchaseReturnMoneyAmount from Providers where ID=2"));
        }

        [Fact]
        public void TheDefaultReturnerIsPreselectedNextTime()
        {
            int inStock = InsertReceipt(out _);
            var f = Open(new PurchaseReturnModify((double)inStock));
            // Before any default is chosen, the returner is 1.
            Assert.Equal(1, Get<BossComboBox>(f, "cbActPsn").ValueToInt());
            // SetDefActPsn opens a picker. Choosing 3 updates this window and is stored, so a
            // fresh window preselects 3 as well.
            Run(() => Call(f, "SetDefActPsn", null, EventArgs.Empty), onDialog: d =>
            {
                Get<BossComboBox>(d, "cbPsn").SelectByValue(3);
                Call(d, "butOk_Click", null, EventArgs.Empty);
            });
            Assert.Equal(3, Get<BossComboBox>(f, "cbActPsn").ValueToInt());
            f = Open(new PurchaseReturnModify((double)inStock));
            Assert.Equal(3, Get<BossComboBox>(f, "cbActPsn").ValueToInt());
        }

        [Fact]
        public void AReturnWithoutQuantitiesIsRefused()
        {
            int inStock = InsertReceipt(out _);
            var f = Open(new PurchaseReturnModify((double)inStock));
            // With no quantities entered, the save is refused, no bill is written, and the splash
            // screen is not left showing.
            Assert.Equal(new[] { "请填写明细数据!" }, Run(() => Get<ToolStripButton>(f, "butOk").PerformClick()));
            Assert.Equal(0L, Scalar("select count(*) from BUS_SALEORDER"));
            Assert.False(SplashScreen.IsShowing);
        }

        [Fact]
        public void BillNumbersAreCountedPerTableAndType()
        {
            string today = DateTime.Today.ToString("yyyyMMdd");
            // Format: prefix, date as yyyyMMdd, then a four-digit counter. Purchase returns use
            // the prefix PR.
            Assert.Equal("PR" + today + "0001", PublicMethods.GetNewNo(DBTables.BUS_SALEORDER, BillTypes.PurchaseReturn));
            Exec("insert into BUS_SALEORDER (FNo, BillType) values (@p0, 'PurchaseReturn'), (@p1, 'SaleOrder')", "PR" + today + "0001", today + "0007");
            Assert.Equal("PR" + today + "0002", PublicMethods.GetNewNo(DBTables.BUS_SALEORDER, BillTypes.PurchaseReturn));
            // Without a bill type the number has no prefix and continues from the unprefixed 0007,
            // ignoring the PR bill.
            Assert.Equal(today + "0008", PublicMethods.GetNewNo(DBTables.BUS_SALEORDER));
            Exec("insert into PurchaseCost (FNo, BillType) values (@p0, 'SaleCost')", today + "0003");
            // Counters are kept per table: PurchaseCost continues from its own 0003, whatever
            // BUS_SALEORDER holds.
            Assert.Equal(today + "0004", PublicMethods.GetNewNo(DBTables.PurchaseCost));
        }
    }
}
