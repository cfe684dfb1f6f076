/*
 * Puts a row into each bill table, plus member account, point and supplier-total data. It then
 * drives the clear-bills window with its three delete boxes ticked or not and the confirmation
 * answered Yes or No. Clear opens the window, sets the boxes and presses OK inside Run, returning
 * the message box texts. The tests check those texts alongside row counts taken with Count.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.BLL;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>
    /// 系统 → 清除单据 on a database holding a row in every bill table, a member with a top-up and
    /// bill-made account and point movements, a supplier with totals and goods.
    /// </summary>
    public class ClearBillsTests : AppTest
    {
        private static readonly string[] Bills =
        {
            "PurchaseOrder", "PurchaseOrderDetail", "PurchaseInStock", "PurchaseInStockDetail", "PurchaseCost", "PayCost",
            "BUS_SALEORDER", "BUS_SALEORDERDETAIL", "SaleOutStock", "SaleOutStockDetail", "PaySaleOrder", "PaySaleOrderDetail",
            "M_SaleOrderReturn", "M_SaleOrderReturn_Detail",
            "StockOperateOrder", "StockOperateOrderDetail", "StockOperateOut", "StockOperateOutDetail"
        };

        public ClearBillsTests()
        {
            foreach (string table in Bills)
            {
                // Every NOT NULL column without a default gets 1.
                var required = DBHelper.Query("select name from pragma_table_info(@p0) where \"notnull\"=1 and dflt_value is null and pk=0", table)
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                Exec(required.Length == 0 ? "insert into " + table + " default values"
                    : "insert into " + table + " (" + string.Join(",", required) + ") values (" + string.Join(",", required.Select(c => "1")) + ")");
            }
            // The top-up of 100, the bill-made deduction of 30, the point row and
            // PaySaleMoneyAmount of 5 give the member totals that clearing must zero; the
            // Providers update touches every supplier row.
            Exec("insert into Members (FNo, FName, PaySaleMoneyAmount) values ('M1', '王五', 5)");
            Exec("insert into Detail_MemAccount (MemberID, BillType, AddMoney) select ID, 'InMoney', 100 from Members");
            Exec("insert into Detail_MemAccount (MemberID, BillType, MinusMoney, SourceBillID) select ID, 'SaleBill', 30, 1 from Members");
            Exec("insert into T_MemberPoint (MemberID, BillType, ActPoints, SourceBillID) select ID, 'SaleBill', 30, 1 from Members");
            Exec("update Providers set PurchaseMoneyAmount=10, PurchaseReturnMoneyAmount=2");
        }

        private static long Count(string table)
        {
            // SQLite returns count(*) as a 64-bit integer, hence the cast to long.
            return (long)Scalar("select count(*) from " + table);
        }

        private static System.Collections.Generic.List<string> Clear(DialogResult answer, bool tick)
        {
            var f = new SystemSet.ClearBills();
            f.Show();
            foreach (string box in new[] { "chkDelMembers", "chkDelProviders", "chkDelGoods" })
                Get<CheckBox>(f, box).Checked = tick;
            // The button's PerformClick is passed as the action, so the confirmation it raises is
            // answered with answer.
            return Run(Get<ToolStrip>(f, "toptoolStrip").Items["butOk"].PerformClick, answer);
        }

        [Fact]
        public void AnsweringNoChangesNothing()
        {
            var before = Bills.Select(Count).ToList();
            // Answering No leaves exactly one message, the confirmation, and every counted table
            // as it was.
            Assert.Single(Clear(DialogResult.No, true));
            Assert.Equal(before, Bills.Select(Count));
            Assert.Equal(2L, Count("Detail_MemAccount"));
            Assert.Equal(1L, Count("Members"));
        }

        [Fact]
        public void UntickedBoxesKeepMembersSuppliersAndGoodsWithZeroTotals()
        {
            var msgs = Clear(DialogResult.Yes, false);
            Assert.Equal("删除成功！", msgs.Last());
            Assert.All(Bills, t => Assert.Equal(0L, Count(t)));
            Assert.Equal(0L, Count("Detail_MemAccount") + Count("T_MemberPoint"));
            // In SQLite the chained comparison evaluates to 1 only when the member's balance,
            // points and sale total are all zero.
            Assert.Equal(1L, Scalar("select CAccountMoney=0 and CPoints=0 and PaySaleMoneyAmount=0 from V_Account join Members using (ID)"));
            Assert.Equal(0L, (long)Scalar("select count(*) from Providers where PurchaseMoneyAmount<>0 or PurchaseReturnMoneyAmount<>0"));
            // The two suppliers and two goods come from the seed database and survive while the
            // boxes stay unticked.
            Assert.Equal(2L, Count("Providers"));
            Assert.Equal(2L, Count("Goods"));
        }

        [Fact]
        public void TickedBoxesDeleteMembersSuppliersAndGoods()
        {
            Assert.Equal("删除成功！", Clear(DialogResult.Yes, true).Last());
            Assert.All(Bills, t => Assert.Equal(0L, Count(t)));
            Assert.Equal(0L, Count("Members") + Count("Detail_MemAccount") + Count("T_MemberPoint") + Count("Providers") + Count("Goods"));
        }
    }
}
