/*
 * Tests PurchaseCostModify as it adds, edits, pays and deletes purchase costs. It reuses
 * PayCostTests.InsertCost for an order with one 500 cost and PayCostTests.Pay for payments. Each
 * step checks both the cost row and the order's PurchaseCostMoney, which follows the sum of the
 * order's undeleted costs. Windows are rebuilt after each save so their loaded state reflects the
 * database. Private handlers are invoked with Call where a button is disabled or not used.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.ControlLib;
using DRADELIN.PurchaseOrder;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.LinklabelEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class PurchaseCostTests : AppTest
    {
        /// <summary>
        /// Shows the window and returns it, so a test can open and keep it in one expression.
        /// </summary>
        private static PurchaseCostModify Open(PurchaseCostModify f)
        {
            f.Show();
            return f;
        }

        /// <summary>
        /// Clicks a toolbar button and returns the messages Run collected.
        /// </summary>
        private static System.Collections.Generic.List<string> Click(Form f, string button)
        {
            return Run(() => Get<ToolStripButton>(f, button).PerformClick());
        }

        private static object OrderCost(int order)
        {
            return Scalar("select PurchaseCostMoney from PurchaseOrder where ID=@p0", order);
        }

        [Fact]
        public void ACostIsAddedToAnOrderWithANewCostType()
        {
            PayCostTests.InsertCost(out int order);
            // The (order, 0) constructor adds a new cost to that order. It is prefilled from the
            // order: number, supplier, handler and date.
            var f = Open(new PurchaseCostModify(order, 0));
            Assert.Equal("新增进货费用", f.Text);
            Assert.Equal(new object[] { "T0001", 1, "广州服装厂", "张三", new DateTime(2024, 3, 1) },
                new object[] { Get<LinkLabel>(f, "likPurchseOrderNo").Text, Get<FindProvider>(f, "tProvider").Value, Get<FindProvider>(f, "tProvider").Text,
                    Get<Label>(f, "labActPsnName").Text, Get<BossDateTimePicker>(f, "datActDate").Value.Date });
            Get<BossTextBox>(f, "tActPrice").Text = "120";
            var type = Get<BossComboBox>(f, "cbCostType");
            // Clearing the selection and typing a name that is not in the list makes the save ask
            // whether to add it as a new cost type.
            type.SelectedIndex = -1;
            type.Text = "装卸费";
            Assert.Equal(new[] { "是否增加费用类型：装卸费？" }, Click(f, "butOk"));
            // The new type gets value 2, after the seeded type 1. ID>1 skips the seeded cost.
            Assert.Equal(new object[] { "装卸费", 2L, 120L, "PurchaseCostBill", 0L, 1L, 2L },
                VELRODEX.BLL.DBHelper.Query("select PurchaseCostTypeName, PurchaseCostTypeID, ActMoney, BillType, PaymentProcess, ProviderID, ActPsnID from PurchaseCost where PurchaseOrderID=@p0 and ID>1", order).Rows[0].ItemArray);
            Assert.Equal(1L, Scalar("select count(*) from CommonData where DataType='PurchaseCostType' and FName='装卸费' and FValue=2"));
            // The seeded 500 plus the new 120.
            Assert.Equal(620L, OrderCost(order));

            f = Open(new PurchaseCostModify(order, 0));
            // Clicking the order number opens that order's Info window among the main window's
            // children.
            Run(() => Call(f, "likPurchseOrderNo_Click", null, EventArgs.Empty));
            Assert.Contains(Main.MdiChildren, c => c is Info && c.Text == "进货单信息-T0001");
        }

        [Fact]
        public void ACostIsEditedPaidAndOnlyDeletedWhileUnpaid()
        {
            int cost = PayCostTests.InsertCost(out int order);
            // The single-argument constructor opens an existing cost for editing.
            var f = Open(new PurchaseCostModify(cost));
            Assert.Equal("进货费用信息", f.Text);
            Get<BossTextBox>(f, "tActPrice").Text = "400";
            Assert.Empty(Click(f, "butOk"));
            // Changing the amount from 500 to 400 moves the order total by the difference.
            Assert.Equal(400L, OrderCost(order));

            PayCostTests.Pay(cost, "100");
            f = Open(new PurchaseCostModify(cost));
            Assert.Equal("100", Get<DoubleLinkLabel>(f, "likHavePayMoney").Text);
            // Once a payment exists, delete is disabled and the supplier is locked.
            Assert.False(Get<ToolStripButton>(f, "butDel").Enabled);
            Assert.True(Get<FindProvider>(f, "tProvider").ReadOnly);
            Get<BossTextBox>(f, "tActPrice").Text = "99";
            // 99 is below the 100 already paid, so it is refused. 100 equals the paid amount, so
            // the cost becomes fully paid (state 2).
            Assert.Equal(new[] { "金额不能小于已付款！" }, Click(f, "butOk"));
            // The handler is called although its button is disabled, to check its own guard.
            Assert.Equal(new[] { "该单据已有付款，不能删除！" }, Run(() => Call(f, "butDel_Click", null, EventArgs.Empty)));
            Get<BossTextBox>(f, "tActPrice").Text = "100";
            Assert.Empty(Click(f, "butOk"));
            Assert.Equal(2L, Scalar("select PaymentProcess from PurchaseCost where ID=@p0", cost));

            f = Open(new PurchaseCostModify(cost));
            // Fully paid, so pay is disabled. Raising the amount to 300 leaves 200 unpaid and
            // enables it again.
            Assert.False(Get<ToolStripButton>(f, "butPay").Enabled);
            Get<BossTextBox>(f, "tActPrice").Text = "300";
            Assert.Empty(Click(f, "butOk"));
            f = Open(new PurchaseCostModify(cost));
            Assert.True(Get<ToolStripButton>(f, "butPay").Enabled);
            Click(f, "butPay");
            Assert.Contains(Main.MdiChildren, c => c is PayCostModify);
            f = Open(new PurchaseCostModify(cost));
            Run(() => Call(f, "likHavePayMoney_Click", null, EventArgs.Empty));
            Assert.Contains(Main.MdiChildren, c => c is PayCostDetailList && c.Text == "费用付款明细：C0001");

            // A second cost of 50 with no payments. The order total is raised to match: 300 + 50 =
            // 350.
            Exec("insert into PurchaseCost (FNo, BillType, PurchaseOrderID, ActMoney, ActDate, UpdateTime) values ('C0002', 'PurchaseCostBill', @p0, 50, '2024-03-01', '2024-03-01')", order);
            Exec("update PurchaseOrder set PurchaseCostMoney=350 where ID=@p0", order);
            int unpaid = Convert.ToInt32(Scalar("select ID from PurchaseCost where FNo='C0002'"));
            f = Open(new PurchaseCostModify(unpaid));
            Assert.Empty(Run(() => Call(f, "butDel_Click", null, EventArgs.Empty)));
            Assert.Equal(1L, Scalar("select IsDel from PurchaseCost where ID=@p0", unpaid));
            // The soft delete sets IsDel and takes the 50 off the order, leaving 300.
            Assert.Equal(300L, OrderCost(order));
        }

        [Fact]
        public void ASupplierNotChosenFromTheListOrABadAmountIsRefused()
        {
            int cost = PayCostTests.InsertCost(out _);
            var f = Open(new PurchaseCostModify(cost));
            var provider = Get<FindProvider>(f, "tProvider");
            var box = Get<ComboBox>(provider, "cbFind");
            // Free text plus the text-update handler leaves no supplier chosen, which Value
            // reports as -100.
            box.Text = "东莞";
            Call(provider, "cbFind_TextUpdate", null, EventArgs.Empty);
            Assert.Equal(-100, provider.Value);
            Assert.Equal(new[] { "您未填写供应商！" }, Click(f, "butOk"));
            box.Text = "P000";
            Call(provider, "cbFind_TextUpdate", null, EventArgs.Empty);
            // Typing P000 brings up both suppliers as choices.
            Assert.Equal(new[] { "广州服装厂", "东莞鞋业" }, box.Items.Cast<ComboBoxItem>().Select(i => i.Name));
            box.SelectedIndex = 1;
            // Committing the second item sets Value to that supplier's ID, 2.
            Call(provider, "cbFind_SelectionChangeCommitted", null, EventArgs.Empty);
            Assert.Equal(2, provider.Value);
            Get<BossTextBox>(f, "tActPrice").Text = "12a";
            Assert.Equal(new[] { "金额有误！" }, Click(f, "butOk"));
            Get<BossTextBox>(f, "tActPrice").Text = "12";
            Assert.Empty(Click(f, "butOk"));
            Assert.Equal(new object[] { 2L, "东莞鞋业", 12L },
                VELRODEX.BLL.DBHelper.Query("select ProviderID, ProviderName, ActMoney from PurchaseCost where ID=@p0", cost).Rows[0].ItemArray);
        }
    }
}
