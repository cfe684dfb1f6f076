/*
 * Exercises the sale settlement, quick payment, receipt print settings and sale return windows
 * against a database seeded by InsertOrder. Each test opens a form, types into controls found by
 * name, clicks OK through Run, and then uses Row to check what was written to the payment,
 * account, points and member tables. Later steps reopen the saved payment or return by its ID to
 * check that edits rewrite or flag deleted the rows written earlier. InsertOrder is also called by
 * the sale cost tests, which rely on the values it seeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.SaleOrder;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.labelEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class SaleTests : AppTest
    {
        public SaleTests()
        {
            // Points the print configuration at the test directory, so the print settings test can
            // read the saved XML back from Dir.
            SystemConfig.PrintConfigPath = Dir + "/";
        }

        /// <summary>
        /// Member 王五 (account 100 and 50 points from 2024-01-01), sale order S0001 of 300 (10 T恤 at 30, salesperson 张三) and its
        /// out-stock bill O0001 (all 10, by 李四). Returns the order ID.
        /// </summary>
        internal static int InsertOrder(out int member, out int outStock)
        {
            // Each insert is followed by select max(ID), which returns the row just added because
            // it holds the highest ID in its table.
            Exec("insert into Members (FNo, FName, MemberTypeID, MemberTypeName) values ('M0001', '王五', 1, '普通会员')");
            member = Convert.ToInt32(Scalar("select max(ID) from Members"));
            // The account and points rows give the member a balance of 100 and 50 points. The
            // settlement window shows these and prefills from them.
            Exec("insert into Detail_MemAccount (FNo, ActDate, MemberID, BillType, AddMoney, ActMoney) values ('A1', '2024-01-01 00:00:00', @p0, 'InMoney', 100, 100)", member);
            Exec("insert into T_MemberPoint (FNo, ActDate, MemberID, BillType, AddPoints, ActPoints) values ('P1', '2024-01-01 00:00:00', @p0, 'SaleBill', 50, 50)", member);
            // FinalMoney and OutStockMoney are both 300, matching the single detail line of 10 at
            // 30.
            Exec("insert into BUS_SALEORDER (FNo, BillType, ActDate, ActPsnID, ActPsnName, MemberID, MemberNo, MemberName, MemberTypeID, MemberTypeName, FinalMoney, OutStockMoney) "
                + "values ('S0001', 'SaleOrder', '2024-03-01 00:00:00', 2, '张三', @p0, 'M0001', '王五', 1, '普通会员', 300, 300)", member);
            int order = Convert.ToInt32(Scalar("select max(ID) from BUS_SALEORDER"));
            // The order detail row names no order ID; it matches its order only through FNo.
            Exec("insert into BUS_SALEORDERDETAIL (FNo, BillType, GoodsID, GoodsNo, GoodsName, UnitName, Quantity, FinalPrice, PriceCount) values ('S0001', 'SaleOrder', 1, 'G0001', 'T恤', '个', 10, 30, 300)");
            // The out-stock bill points to the order by SaleOrderID, while its detail row below is
            // tied to the bill only by FNo.
            Exec("insert into SaleOutStock (FNo, ActDate, SaleOrderID, ActPsnID, ActPsnName) values ('O0001', '2024-03-02 00:00:00', @p0, 3, '李四')", order);
            outStock = Convert.ToInt32(Scalar("select max(ID) from SaleOutStock"));
            Exec("insert into SaleOutStockDetail (FNo, GoodsID, SaleGoodsTypeID, SaleGoodsTypeText, QualityID, QualityName, Quantity, SaleOutFinalPrice) values ('O0001', 1, 1, '正常销售', 1, '正常', 10, 30)");
            return order;
        }

        private static T Open<T>(T f) where T : Form
        {
            f.Show();
            return f;
        }

        /// <summary>
        /// Clicks the form's OK toolbar button through Run and returns the strings Run collects; an
        /// empty list means the save went through.
        /// </summary>
        private static System.Collections.Generic.List<string> Ok(Form f)
        {
            return Run(() => Get<ToolStripButton>(f, "butOk").PerformClick());
        }

        /// <summary>
        /// Find searches nested controls too. Single fails the test if the name is missing or
        /// appears more than once.
        /// </summary>
        private static BossTextBox Box(Control c, string name)
        {
            return (BossTextBox)c.Controls.Find(name, true).Single();
        }

        private static string Text(Control c, string name)
        {
            return c.Controls.Find(name, true).Single().Text;
        }

        /// <summary>
        /// The first row's values joined by spaces (numbers without trailing zeros)
        /// </summary>
        private static string Row(string sql, params object[] values)
        {
            // The invariant culture keeps decimal points and timestamps the same on every machine,
            // so expected strings such as 300 or a full timestamp don't vary.
            return string.Join(" ", DBHelper.Query(sql, values).Rows[0].ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void AnOrderIsSettledWithTwoPayTypesAndTheAccountThenReopenedAndChanged()
        {
            int order = InsertOrder(out int member, out _);
            // A default salesperson with ID 3 is registered, and the window preselects that person
            // in cbActPsn.
            Exec("insert into Sys_DefaultPsn (PsnID, PsnWorkType) values (3, '销售业务员')");
            // The double argument opens a new settlement for an order ID. The int overload used
            // later reopens a saved payment by its own ID.
            var f = Open(new PayMoneyModify((double)order));
            Assert.Equal("销售结账", f.Text);
            // The order total is 300 with nothing paid, so 300 is due; the balance of 100 and the
            // 50 points come from InsertOrder.
            Assert.Equal(new[] { "M0001", "王五", "普通会员", "300", "0", "300", "100", "50" },
                new[] { Get<Label>(f, "labMemberNo").Text, Get<Label>(f, "labMemberName").Text, Get<Label>(f, "labMemberType").Text, Text(f, "labSaleOrderMoney"),
                    Text(f, "labHavePayMoney"), Text(f, "labColMoney"), Text(f, "labAccountMoney"), Text(f, "labPointsAmount") });
            Assert.Equal(3, Get<BossComboBox>(f, "cbActPsn").ValueToInt());
            // Prefilled: the whole balance from the account, the rest in cash (the first pay type).
            Assert.Equal(new[] { "100", "200", "0" }, new[] { Box(f, "tAccountMinus").Text, Box(f, "tPay1").Text, Box(f, "tPay2").Text });
            // Worked numbers: 50 from the account plus 200 and 50 in the two pay types makes 300,
            // so there is no change. The balance falls to 100-50=50, the points earned equal the
            // 300 paid, and the new points total is 50+300=350.
            Box(f, "tAccountMinus").Text = "50";
            Box(f, "tPay1").Text = "200";
            Box(f, "tPay2").Text = "50";
            Assert.Equal(new[] { "300", "0", "50", "300", "350" }, new[] { Text(f, "labPayAmount"), Text(f, "labGiveChange"), Text(f, "labAccountBalance"), Box(f, "tActPoints").Text, Text(f, "labNewPoints") });
            // Toggles automatic printing, so a receipt preview opens once the payment is saved.
            Run(() => Call(f, "tsmAutoPrint_Click", null, EventArgs.Empty));
            Assert.Empty(Ok(f));

            int pay = Convert.ToInt32(Scalar("select ID from PaySaleOrder"));
            // PayMoneyAmount 300 includes the account deduction of 50. AccountMoney keeps the
            // balance before the deduction, 100, and PointsAmount the points before, 50.
            Assert.Equal(order + " 3 50 300 300 50 300 100", Row("select SourceBillID, ActPsnID, AccountMinus, ColMoney, PayMoneyAmount, PointsAmount, ActPoints, AccountMoney from PaySaleOrder"));
            // Each pay type with an amount gets its own detail row, carrying its text, amount and
            // type ID in the order the boxes appear.
            Assert.Equal("现金 200 1|银行卡 50 2", string.Join("|", DBHelper.Query("select PayTypeText, ActMoney, PayTypeID from PaySaleOrderDetail where IsDel=0 order by ID")
                .Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray))));
            // The deduction is written as a SaleBill account row with MinusMoney 50 and ActMoney
            // -50, linked to the payment by SourceBillID.
            Assert.Equal("50 -50 购物付款 " + pay + " 0", Row("select MinusMoney, ActMoney, BillTypeText, SourceBillID, IsDel from Detail_MemAccount where BillType='SaleBill'"));
            Assert.Equal("300 300 购物积分 0", Row("select AddPoints, ActPoints, BillTypeText, IsDel from T_MemberPoint where SourceBillID=@p0", pay));
            // The member's sale payment total and the view's current balance and points show the
            // combined effect of the payment: 300, 50 and 350.
            Assert.Equal("300 50 350", Row("select m.PaySaleMoneyAmount, v.CAccountMoney, v.CPoints from Members m join V_Members v on v.ID=m.ID where m.ID=@p0", member));
            // The receipt preview stays open after the payment window has closed.
            Assert.True(f.IsDisposed);
            var receipt = Application.OpenForms.OfType<PayMoneyPrintSet>().Single();
            Assert.True(receipt.Visible);
            Assert.Equal("结账小票-" + Scalar("select FNo from PaySaleOrder"), receipt.Text);

            // 结账单: the order's amounts exclude this payment, the account includes its deduction.
            f = Open(new PayMoneyModify(pay));
            Assert.Equal("销售结账修改", f.Text);
            Assert.Equal(new[] { "300", "100", "50", "200", "50", "50" },
                new[] { Text(f, "labColMoney"), Text(f, "labAccountMoney"), Box(f, "tAccountMinus").Text, Box(f, "tPay1").Text, Box(f, "tPay2").Text, Text(f, "labPointsAmount") });
            // Dropping the account part and lowering cash to 100 leaves 100+50=150 paid, and the
            // points earned follow the new amount.
            Box(f, "tAccountMinus").Text = "0";
            Box(f, "tPay1").Text = "100";
            Assert.Empty(Ok(f));
            Assert.Equal("现金 100|银行卡 50", string.Join("|", DBHelper.Query("select PayTypeText, ActMoney from PaySaleOrderDetail where IsDel=0 order by ID")
                .Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray))));
            Assert.Equal("150 150", Row("select PayMoneyAmount, ActPoints from PaySaleOrder"));
            // An edit bringing the deduction to 0 flags its account row deleted.
            Assert.Equal("1", Row("select IsDel from Detail_MemAccount where BillType='SaleBill'"));
            // The payment's points row is updated in place to 150 rather than being flagged
            // deleted.
            Assert.Equal("150", Row("select ActPoints from T_MemberPoint where SourceBillID=@p0", pay));
        }

        [Fact]
        public void ASettlementIsRefusedForAnEarlyDateAnOverdrawnAccountOrABadAmountAndNeverSavesMoreThanDue()
        {
            // Each refused save leaves the window open, so the next case is tried on the same
            // form.
            int order = InsertOrder(out _, out _);
            var f = Open(new PayMoneyModify((double)order));
            // A date before the member account's earliest row is refused first.
            Get<BossDateTimePicker>(f, "datActDate").Value = new DateTime(2023, 12, 31);
            Assert.Equal(new[] { "结帐日期早于会员帐户初始日期！" }, Ok(f));
            Get<BossDateTimePicker>(f, "datActDate").Value = new DateTime(2024, 3, 5);
            // 150 exceeds the balance of 100 and is refused.
            Box(f, "tAccountMinus").Text = "150";
            Assert.Equal(new[] { "账户扣款金额大于帐户金额！" }, Ok(f));
            Box(f, "tAccountMinus").Text = "0";
            // A non-numeric amount is refused, and the box is reset to 0.
            Box(f, "tPay2").Text = "abc";
            Assert.Equal(new[] { "银行卡金额有误！" }, Ok(f));
            Assert.Equal("0", Box(f, "tPay2").Text);
            // None of the refused attempts wrote a payment row.
            Assert.Equal("0", Row("select count(*) from PaySaleOrder"));

            // Paying 320 against 300 gives 20 change, 300 points and saves 300; no account row for a zero deduction.
            Box(f, "tPay1").Text = "320";
            Assert.Equal(new[] { "20", "300" }, new[] { Text(f, "labGiveChange"), Box(f, "tActPoints").Text });
            Assert.Empty(Ok(f));
            // The date picked above is the one saved with the payment.
            Assert.Equal("300 300 2024-03-05 00:00:00", Row("select PayMoneyAmount, ActPoints, ActDate from PaySaleOrder"));
            Assert.Equal("0", Row("select count(*) from Detail_MemAccount where BillType='SaleBill'"));
            // Without automatic printing no receipt preview opens after the save.
            Assert.Empty(Application.OpenForms.OfType<PayMoneyPrintSet>());
        }

        [Fact]
        public void AnUnpaidOrderIsPaidQuicklyFromItsWindowAndTheChoicesAreRemembered()
        {
            int order = InsertOrder(out int member, out _);
            // Opening the info window of the unpaid order shows its quick-pay panel.
            var f = Open(new Info(order));
            Assert.Equal("销售单信息-S0001", f.Text);
            var panel = f.Controls.Find("panelPay", true).Single();
            Assert.True(panel.Visible);
            // The total and the change are tall enough for their bold font to be drawn, and the panel holds the whole control.
            Func<string, Control> c = n => panel.Controls.Find(n, true).Single();
            Assert.All(new[] { "labPayAmount", "labGiveChange" }, n => Assert.True(c(n).Height >= c(n).Font.Height));
            Assert.True(panel.Height >= c("ucPay").Bottom);
            // The panel prefills the whole balance of 100 from the account and the remaining 200
            // in cash.
            Assert.Equal(new[] { "100", "200", "现金：" }, new[] { Box(panel, "tAccountMinus").Text, Box(panel, "tPayCash").Text, Text(panel, "labCash") });
            // A cleared deduction counts as 0 and later changes are still computed.
            Box(panel, "tAccountMinus").Text = "";
            // Worked numbers: 60 from the account plus 260 in cash is 320 against 300 due, so the
            // change is 20. The points earned are the 300 due, the new total is 50+300=350, and
            // the balance is 100-60=40.
            Box(panel, "tAccountMinus").Text = "60";
            Box(panel, "tPayCash").Text = "260";
            Assert.Equal(new[] { "320", "20", "300", "350", "40" },
                new[] { Text(panel, "labPayAmount"), Text(panel, "labGiveChange"), Box(panel, "tActPoints").Text, Text(panel, "labNewPoints"), Text(panel, "labAccountBalance") });
            ((CheckBox)panel.Controls.Find("chkPayMoney", true).Single()).Checked = true;
            ((CheckBox)panel.Controls.Find("chkPrintBill", true).Single()).Checked = false;
            // The two check box states are set before paying; they are stored as the QuickPay and
            // PrintBill settings checked below.
            Assert.Empty(Run(() => ((Button)panel.Controls.Find("butPay", true).Single()).PerformClick()));

            // The payment saves 300, not the 320 tendered, and takes the order's own date.
            Assert.Equal("60 300 300 50 2024-03-01 00:00:00", Row("select AccountMinus, PayMoneyAmount, ActPoints, PointsAmount, ActDate from PaySaleOrder where SourceBillID=@p0", order));
            Assert.Equal("260 1 现金", Row("select ActMoney, PayTypeID, PayTypeText from PaySaleOrderDetail"));
            // The account row holds -60, the deduction entered after the box was cleared.
            Assert.Equal("-60", Row("select ActMoney from Detail_MemAccount where BillType='SaleBill'"));
            Assert.Equal("300", Row("select PaySaleMoneyAmount from Members where ID=@p0", member));
            Assert.Equal(new object[] { "1", "0" }, new object[] { new Sys_SettingBLL().GetValue("QuickSaleOrderPay", "QuickPay"), new Sys_SettingBLL().GetValue("QuickSaleOrderPay", "PrintBill") });
            // The order is refreshed: fully paid, so the payment panel is gone and the payment is listed.
            Assert.False(panel.Visible);
            // The payments grid of the refreshed window lists the one new payment.
            Assert.Equal(1, ((DataGridView)f.Controls.Find("dgv结账单", true).Single()).Rows.Count);
        }

        [Fact]
        public void ThePrintSettingsAreSavedAndThePaymentWindowReadsThem()
        {
            int order = InsertOrder(out _, out _);
            var f = Open(new PayMoneyModify((double)order));
            // The after-pay print option starts unchecked.
            Assert.False(Get<ToolStripMenuItem>(f, "tsmPrintBillAfterPay").Checked);
            // The settings dialog is handled in onDialog: a title is typed, print-after-pay is
            // checked, and the dialog's own OK is clicked to save.
            Run(() => Call(f, "tsbPrintSet_Click", null, EventArgs.Empty), onDialog: d =>
            {
                Assert.Equal("小票打印设置", d.Text);
                Box(d, "tTitle").Text = "兴隆小票";
                ((CheckBox)d.Controls.Find("chkPrintBillAfterPay", true).Single()).Checked = true;
                Get<ToolStrip>(d, "toptoolStrip").Items["butOk"].PerformClick();
            });
            Assert.True(Open(new PayMoneyModify((double)order)).Controls.Count > 0);
            // A window that is only constructed, never shown, already reads the saved option.
            Assert.True(Get<ToolStripMenuItem>(new PayMoneyModify((double)order), "tsmPrintBillAfterPay").Checked);
            // The settings are saved as XML in Dir, in a file named after the print set type's
            // full name.
            Assert.Contains("<Title>兴隆小票</Title>", System.IO.File.ReadAllText(System.IO.Path.Combine(Dir, typeof(PayMoneyPrintSet).FullName + "Config.xml")));
        }

        private static DataGridViewRow Line(Form f)
        {
            // Returns the first grid row; these tests use a single goods line.
            return Get<DataGridView>(f, "dgvList").Rows[0];
        }

        [Fact]
        public void AReturnRefundsPartToTheAccountDeductsPointsAndIsReopenedForEditing()
        {
            // An earlier out-stock bill, so that the order's and the bill's IDs differ.
            Exec("insert into SaleOutStock (FNo, SaleOrderID) values ('O0000', 0)");
            int order = InsertOrder(out int member, out int outStock);
            var pay = Open(new PayMoneyModify((double)order));
            // The order is paid in full in cash, so the return starts from 300 paid and 300 points
            // earned.
            Box(pay, "tAccountMinus").Text = "0";
            Box(pay, "tPay1").Text = "300";
            Assert.Empty(Ok(pay));

            // The double argument opens a new return for an out-stock bill ID. The int overload
            // used later reopens a saved return.
            Form f = Open(new ReturnGoodsModify((double)outStock));
            Assert.Equal("销售退货", f.Text);
            // The line offers all 10 sent out and none returned yet. It defaults the return
            // quantity to all 10, with quality ID 1.
            Assert.Equal(new object[] { "T恤", 10.0, 0.0, 10.0, "正常", 1 },
                new[] { Line(f).Cells["cGoodsName"].Value, Line(f).Cells["cOutStockQuantity"].Value, Line(f).Cells["cHaveReturnQuantity"].Value,
                    Line(f).Cells["cReturnQuantity"].Value, Line(f).Cells["cReturnQuality"].Value, Line(f).Cells["cReturnQuality"].Tag });
            Assert.Equal(new[] { "O0001", "S0001", "王五", "300", "300", "300", "300" },
                new[] { Text(f, "labOutStockNo"), Text(f, "labSaleOrderNo"), Text(f, "labMemberName"), Text(f, "labSelectGoodsMoney"), Text(f, "labAddPoints"), Box(f, "tMinusPoints").Text, Box(f, "tInAccountMoney").Text });
            // Returning 4 at 30 makes the selected goods money 120.
            Line(f).Cells["cReturnQuantity"].Value = "4";
            Assert.Equal("120", Text(f, "labSelectGoodsMoney"));
            // The return quality is picked in the column's combo box.
            var quality = Get<VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn>(f, "cReturnQuality");
            // Making the cell current shows the column's combo box. The selection handler is then
            // called directly, which writes the chosen name into the cell value and the ID into
            // its Tag.
            Get<DataGridView>(f, "dgvList").CurrentCell = Line(f).Cells["cReturnQuality"];
            Assert.True(quality.ComboBox.Visible);
            quality.ComboBox.SelectByValue(2);
            Call(quality, "ComboBox_SelectionChangeCommitted", quality.ComboBox, EventArgs.Empty);
            Assert.Equal(new object[] { "次品", 2L }, new[] { Line(f).Cells["cReturnQuality"].Value, Line(f).Cells["cReturnQuality"].Tag });
            // Double-clicking the cash box moves the whole refund of 120 into cash and sets the
            // account part to 0.
            Call(f, "tReturnCash_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(new[] { "0", "120", "120" }, new[] { Box(f, "tInAccountMoney").Text, Box(f, "tReturnCash").Text, Text(f, "labReturnMoney") });
            // The refund is then split: 20 in cash plus 100 to the account makes 120, and 120
            // points are taken back.
            Box(f, "tReturnCash").Text = "20";
            Box(f, "tInAccountMoney").Text = "100";
            Box(f, "tMinusPoints").Text = "120";
            Assert.Empty(Ok(f));

            int ret = Convert.ToInt32(Scalar("select ID from M_SaleOrderReturn"));
            // The return stores both the order's and the out-stock bill's IDs, which differ
            // because of the extra bill inserted first.
            Assert.Equal(order + " " + outStock + " 120 20 100 120 120", Row("select SaleOrderID, SaleOutStockID, ShouldReturnMoney, ReturnCash, ReturnInAccountMoney, ReturnMoney, MinusPoints from M_SaleOrderReturn"));
            Assert.Equal("4 120 2 次品", Row("select ReturnQuantity, ReturnMoneyCount, ReturnGoodsQualityID, ReturnGoodsQualityName from M_SaleOrderReturn_Detail"));
            // The points deduction and the account refund are written as rows linked to the return
            // by SourceBillID.
            Assert.Equal("-120 退货扣减积分 0", Row("select ActPoints, BillTypeText, IsDel from T_MemberPoint where BillType='ReturnReturnBill' and SourceBillID=@p0", ret));
            Assert.Equal("100 退货退款 0", Row("select AddMoney, BillTypeText, IsDel from Detail_MemAccount where BillType='ReturnBill' and SourceBillID=@p0", ret));
            // The member's returned-stock and returned-payment totals both become 120.
            Assert.Equal("120 120", Row("select BackStockMoneyAmount, BackPaySaleMoneyAmount from Members where ID=@p0", member));
            // Saving a return also opens its info window.
            Assert.Contains(Main.MdiChildren, c => c is ReturnGoodsInfo && c.Text.StartsWith("销售退货单信息-"));

            // 销售退货单: the saved quantity shows; zero refunds flag the point and account rows deleted.
            f = Open(new ReturnGoodsModify(ret));
            // For the reopened return HaveReturnQuantity is 0, so its own saved 4 is not counted
            // as already returned.
            Assert.Equal(new object[] { 4.0, 0.0 }, new object[] { Convert.ToDouble(Line(f).Cells["cReturnQuantity"].Value), Convert.ToDouble(Line(f).Cells["cHaveReturnQuantity"].Value) });
            Box(f, "tInAccountMoney").Text = "0";
            Box(f, "tReturnCash").Text = "120";
            Box(f, "tMinusPoints").Text = "0";
            Assert.Empty(Ok(f));
            Assert.Equal(new object[] { 1L, 1L }, new[] { Scalar("select IsDel from T_MemberPoint where BillType='ReturnReturnBill'"), Scalar("select IsDel from Detail_MemAccount where BillType='ReturnBill'") });
            // Exactly one detail row stays undeleted after the edit.
            Assert.Equal("1", Row("select count(*) from M_SaleOrderReturn_Detail where IsDel=0"));

            // A second return offers what is left and caps a larger quantity at it.
            f = Open(new ReturnGoodsModify((double)outStock));
            // With 4 returned, the new return offers the remaining 6.
            Assert.Equal(new object[] { 4.0, 6.0 }, new[] { Line(f).Cells["cHaveReturnQuantity"].Value, Line(f).Cells["cReturnQuantity"].Value });
            // Typing 8 is cut back to 6, worth 6 at 30 = 180. Typing 0 gives 0.
            Line(f).Cells["cReturnQuantity"].Value = "8";
            Assert.Equal(6.0, Convert.ToDouble(Line(f).Cells["cReturnQuantity"].Value));
            Assert.Equal("180", Text(f, "labSelectGoodsMoney"));
            Line(f).Cells["cReturnQuantity"].Value = "0";
            Assert.Equal("0", Text(f, "labSelectGoodsMoney"));

            // A refresh of its own out-stock bill reloads an open return with what that bill has left.
            f = Open(new ReturnGoodsModify(ret));
            // The message carries the out-stock bill's ID, not the return's ID.
            Main.SendMsg(EventMsgs.SyncInfoRefresh, outStock);
            Assert.Equal(6.0, Convert.ToDouble(Line(f).Cells["cReturnQuantity"].Value));
        }
    }
}
