/*
 * Drives the sale-cost window end to end against the database. A cost is created for an order
 * inserted by SaleTests.InsertOrder, then edited, paid through PayCostTests.Pay, and deleted once
 * its payments are flagged deleted. Each step opens a fresh SaleCostModify, sets controls by name,
 * and clicks toolbar buttons or calls handlers by name through Call. It then checks the
 * PurchaseCost row and the order's SaleCostMoney, which OrderCost reads back.
 */
using System;
using System.Windows.Forms;
using DRADELIN.ControlLib;
using DRADELIN.SaleOrder;
using VELRODEX.Core.ControlLib.LinklabelEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class SaleCostTests : AppTest
    {
        /// <summary>
        /// Shows the form before use, so its Load handling has run and the controls hold their
        /// loaded values when the test reads them.
        /// </summary>
        private static SaleCostModify Open(SaleCostModify f)
        {
            f.Show();
            return f;
        }

        /// <summary>
        /// Clicks a named toolbar button through Run and returns the strings Run collects. The
        /// tests treat an empty list as a save that went through.
        /// </summary>
        private static System.Collections.Generic.List<string> Click(Form f, string button)
        {
            return Run(() => Get<ToolStripButton>(f, button).PerformClick());
        }

        /// <summary>
        /// Reads the order's SaleCostMoney as text, so each test can check that a save or delete of
        /// a cost updates the order's total.
        /// </summary>
        private static string OrderCost(int order)
        {
            return Convert.ToString(Scalar("select SaleCostMoney from BUS_SALEORDER where ID=@p0", order));
        }

        [Fact]
        public void ACostIsAddedToASaleOrderAndItsLinkOpensTheOrder()
        {
            // With a second argument of 0 the window opens a new cost for this order. The title
            // and the order number, person and date copied from the order are asserted next.
            int order = SaleTests.InsertOrder(out _, out _);
            var f = Open(new SaleCostModify(order, 0));
            Assert.Equal(new object[] { "新增销售费用", "S0001", "张三", new DateTime(2024, 3, 1) },
                new object[] { f.Text, Get<LinkLabel>(f, "likSaleOrderNo").Text, Get<Label>(f, "labActPsnName").Text, Get<VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker>(f, "datActDate").Value.Date });
            // Saving before a supplier is chosen is refused with exactly one message.
            Assert.Equal(new[] { "您未填写供应商！" }, Click(f, "butOk"));
            // Both the supplier's value and its text are set, as a choice in the picker would set
            // them.
            Get<FindProvider>(f, "tProvider").Value = 1;
            Get<FindProvider>(f, "tProvider").Text = "广州服装厂";
            Get<BossTextBox>(f, "tActPrice").Text = "80";
            Get<VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox>(f, "cbCostType").SelectedIndex = 0;
            Assert.Empty(Click(f, "butOk"));
            // The saved row is typed SaleCost and carries the order number and the order's person.
            // PaymentProcess is 0, since nothing is paid yet.
            Assert.Equal("SaleCost 80 运费 S0001 2 0", string.Join(" ", VELRODEX.BLL.DBHelper.Query(
                "select BillType, ActMoney, PurchaseCostTypeName, PurchaseOrderNo, ActPsnID, PaymentProcess from PurchaseCost where PurchaseOrderID=@p0", order).Rows[0].ItemArray));
            Assert.Equal("80", OrderCost(order));

            // A second new-cost window is opened only to check that its order-number link opens
            // the order's info window as an MDI child.
            f = Open(new SaleCostModify(order, 0));
            Run(() => Call(f, "likSaleOrderNo_Click", null, EventArgs.Empty));
            Assert.Contains(Main.MdiChildren, c => c is Info && c.Text == "销售单信息-S0001");
        }

        [Fact]
        public void ASaleCostIsEditedPaidAndOnlyDeletedWhileUnpaid()
        {
            int order = SaleTests.InsertOrder(out _, out _);
            // The 200 cost is inserted directly, so this test exercises only the window's edit,
            // payment and delete paths.
            Exec("insert into PurchaseCost (FNo, BillType, PurchaseOrderID, PurchaseOrderNo, ProviderID, ProviderName, PurchaseCostTypeID, PurchaseCostTypeName, "
                + "ActMoney, ActDate, ActPsnID, ActPsnName, UpdateUserName, UpdateTime) values "
                + "('C0001', 'SaleCost', @p0, 'S0001', 1, '广州服装厂', 1, '运费', 200, '2024-03-01 00:00:00', 2, '张三', 'admin', '2024-03-01 00:00:00')", order);
            int cost = Convert.ToInt32(Scalar("select max(ID) from PurchaseCost"));
            var f = Open(new SaleCostModify(cost));
            Assert.Equal("销售费用信息", f.Text);
            Get<BossTextBox>(f, "tActPrice").Text = "150";
            Assert.Empty(Click(f, "butOk"));
            // Editing the amount to 150 sets the order's cost total to 150 rather than adding to
            // the earlier 200.
            Assert.Equal("150", OrderCost(order));

            PayCostTests.Pay(cost, "50");
            f = Open(new SaleCostModify(cost));
            Assert.Equal("50", Get<DoubleLinkLabel>(f, "likHavePayMoney").Text);
            // With 50 paid the delete button is disabled, and calling its handler directly is
            // refused as well.
            Assert.False(Get<ToolStripButton>(f, "butDel").Enabled);
            Assert.Equal(new[] { "该单据已有付款，不能删除！" }, Run(() => Call(f, "butDel_Click", null, EventArgs.Empty)));
            // The pay button opens a payment window, and the paid-amount link opens the payment
            // list titled with this cost's number.
            Click(f, "butPay");
            Assert.Contains(Main.MdiChildren, c => c is PayCostModify);
            f = Open(new SaleCostModify(cost));
            Run(() => Call(f, "likHavePayMoney_Click", null, EventArgs.Empty));
            Assert.Contains(Main.MdiChildren, c => c is PayCostDetailList && c.Text == "费用付款明细：C0001");

            // Flagging the payments deleted and resetting PaymentProcess to 0 makes the cost
            // unpaid again. The delete handler then succeeds, but it only flags the row IsDel=1
            // and drops the order total back to 0.
            Exec("update PayCost set IsDel=1; update PurchaseCost set PaymentProcess=0 where ID=@p0", cost);
            f = Open(new SaleCostModify(cost));
            Assert.Empty(Run(() => Call(f, "butDel_Click", null, EventArgs.Empty)));
            Assert.Equal(1L, Scalar("select IsDel from PurchaseCost where ID=@p0", cost));
            Assert.Equal("0", OrderCost(order));
        }
    }
}
