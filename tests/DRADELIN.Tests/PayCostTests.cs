/*
 * Seeds an order with one unpaid cost of 500 and pays it through PayCostModify. The tests check
 * the amount checks, the PaymentProcess state on PurchaseCost, the PayCost rows written and the
 * payment detail list. InsertCost and Pay are internal so PurchaseCostTests can reuse the same
 * seed and the same payment path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.PurchaseOrder;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class PayCostTests : AppTest
    {
        /// <summary>
        /// An unpaid purchase cost of 500 on a new order; returns its ID.
        /// </summary>
        internal static int InsertCost(out int order)
        {
            Exec("insert into PurchaseOrder (FNo, ActDate, ProviderID, ProviderName, ActPsnID, ActPsnName) values ('T0001', '2024-03-01 00:00:00', 1, '广州服装厂', 2, '张三')");
            order = Convert.ToInt32(Scalar("select max(ID) from PurchaseOrder"));
            Exec("insert into PurchaseCost (FNo, BillType, PurchaseOrderID, PurchaseOrderNo, ProviderID, ProviderName, PurchaseCostTypeID, PurchaseCostTypeName, "
                + "ActMoney, ActDate, ActPsnID, ActPsnName, PaymentProcessText, UpdateUserName, UpdateTime) values "
                + "('C0001', 'PurchaseCostBill', @p0, 'T0001', 1, '广州服装厂', 1, '运费', 500, '2024-03-01 00:00:00', 2, '张三', '未完成', 'admin', '2024-03-01 00:00:00')", order);
            // Keeps the order's PurchaseCostMoney equal to its one cost. PurchaseCostTests builds
            // its expected totals (620, 400, 300) on this 500.
            Exec("update PurchaseOrder set PurchaseCostMoney=500 where ID=@p0", order);
            return Convert.ToInt32(Scalar("select max(ID) from PurchaseCost"));
        }

        internal static System.Collections.Generic.List<string> Pay(int cost, string money)
        {
            // The cost ID is cast to double to match the constructor used throughout these tests.
            var f = new PayCostModify((double)cost);
            f.Show();
            // With null, the prefilled amount stays. That amount is the unpaid remainder, so
            // Pay(cost, null) settles the rest.
            if (money != null)
                Get<BossTextBox>(f, "tActPrice").Text = money;
            // butOk_Click is invoked directly through Call. Pay returns Run's list, which the
            // tests compare with expected message texts.
            return Run(() => Call(f, "butOk_Click", null, EventArgs.Empty));
        }

        private static object[] State(int cost)
        {
            return new[] { Scalar("select PaymentProcess from PurchaseCost where ID=@p0", cost), Scalar("select PaymentProcessText from PurchaseCost where ID=@p0", cost) };
        }

        [Fact]
        public void ACostIsPaidInPartThenInFull()
        {
            int cost = InsertCost(out _);
            var f = new PayCostModify((double)cost);
            Assert.Equal("500.00", Get<BossTextBox>(f, "tActPrice").Text);
            f.Dispose();

            // Trace: 500 is due and 200 is paid, leaving 300, so PaymentProcess moves to 1.
            Assert.Empty(Pay(cost, "200"));
            Assert.Equal(new object[] { 1L, "部分完成" }, State(cost));
            Assert.Equal(new object[] { "C0001", 200L, 1L, "现金", 1L, "0001 管理员" },
                FirstRow("select CostNo, ActMoney, PayTypeID, PayTypeText, ActPsnID, ActPsnName from PayCost where CostID=@p0", cost));

            // 300.01 is over the 300 left and is refused. Text and zero amounts get a different
            // message. None of the three writes a payment, as the sum of 500 below confirms.
            Assert.Equal(new[] { "付款金额不能大于未付款：300.00！" }, Pay(cost, "300.01"));
            Assert.Equal(new[] { "付款金额有误！" }, Pay(cost, "abc"));
            Assert.Equal(new[] { "付款金额有误！" }, Pay(cost, "0"));
            // No amount given, so the prefilled 300 is paid and the cost reaches state 2.
            Assert.Empty(Pay(cost, null));
            Assert.Equal(new object[] { 2L, "已完成" }, State(cost));
            Assert.Equal(500L, Scalar("select sum(ActMoney) from PayCost where CostID=@p0", cost));

            var list = new PayCostDetailList("C0001");
            list.Show();
            var grid = Get<DataGridView>(list, "dgvList");
            // Two PayCost rows, one for the 200 and one for the 300.
            Assert.Equal(2, grid.Rows.Count);
            grid.Rows[0].Selected = true;
            // Opening the selected row's detail adds a PayCostInfo child to the main window.
            list.OpenDetailWindow();
            Assert.Contains(Main.MdiChildren, c => c is PayCostInfo);
        }

        private static object[] FirstRow(string sql, params object[] values)
        {
            return VELRODEX.BLL.DBHelper.Query(sql, values).Rows[0].ItemArray;
        }
    }
}
