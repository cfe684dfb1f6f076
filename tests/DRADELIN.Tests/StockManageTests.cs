/*
 * Tests the stock requisition screens opened from the main menu's storage entries: creating
 * requisitions, listing and filtering them, issuing goods from them in parts, and refusing bad
 * input. Helpers open windows through menu items or buttons, and Opens captures the single MDI
 * child each action creates. Fill drives the new-requisition form, including the member dialog.
 * Save, NewOrder, Issue, Lines and Order then read the saved order and its detail rows back from
 * StockOperateOrder and StockOperateOrderDetail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.InOutStock;
using DRADELIN.QueryLib;
using DRADELIN.StockManage;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class StockManageTests : AppTest
    {
        public StockManageTests()
        {
            // The main window is shown before each test, because the helpers open windows from its
            // menu and look for new ones among its MDI children.
            Main.Show();
        }

        private static Control Ctl(Control f, string name)
        {
            return f.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Uses a button of that name on the form if there is one, otherwise the item of that name
        /// on the top tool strip. onDialog is passed to Run to handle any dialog the click opens.
        /// </summary>
        private static List<string> Click(Form f, string button, Action<Form> onDialog = null)
        {
            Control c = f.Controls.Find(button, true).SingleOrDefault();
            if (c != null)
                return Run(() => ((Button)c).PerformClick(), onDialog: onDialog);
            ToolStripItem item = f.Controls.Find("toptoolStrip", true).Cast<ToolStrip>().Single().Items[button];
            return Run(item.PerformClick, onDialog: onDialog);
        }

        /// <summary>
        /// Runs the action and returns the one MDI child it opened.
        /// </summary>
        private T Opens<T>(Action action) where T : Form
        {
            // The snapshot of existing children lets Except keep only what the action opened.
            // Single fails if zero or more than one window of type T appeared, and the action must
            // produce no messages.
            var before = Main.MdiChildren.ToList();
            Assert.Empty(Run(action));
            return Main.MdiChildren.Except(before).OfType<T>().Single();
        }

        private OperateRequstList Menu(string text)
        {
            // Finds the storage menu by its text and clicks the named entry; either lookup fails
            // the test if its text matches no item or several.
            var stock = Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "仓储");
            return Opens<OperateRequstList>(stock.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick);
        }

        /// <summary>
        /// Returns the new member's ID, looked up by its number.
        /// </summary>
        private static int AddMember(string no, string name)
        {
            Exec("insert into Members (FNo, FName) values (@p0, @p1)", no, name);
            return Convert.ToInt32(Scalar("select ID from Members where FNo=@p0", no));
        }

        /// <summary>
        /// Fills the new-requisition window: date, 张三 as person, the member picked in the member dialog, the goods lines.
        /// </summary>
        private static void Fill(OperateRequstModify f, DateTime date, string memberNo, params (int goodsID, string qty)[] lines)
        {
            Get<VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker>(f, "datActDate").Value = date;
            // Person ID 2 is selected in the person combo.
            Get<BossComboBox>(f, "cbPsn").SelectByValue(2);
            // The member dialog is driven by finding the row with the wanted number and calling
            // GetMemberModel with its index, standing in for a user's choice.
            Click(f, "butSelectMember", d =>
            {
                var grid = Get<BossDataGridView>(d, "dgvList");
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cNo"].Value) == memberNo).Index;
                Call(d, "GetMemberModel", row);
            });
            // Each goods line is added by picking the goods, typing a quantity and clicking the
            // add-line button, which must produce no message.
            foreach (var l in lines)
            {
                Get<BossComboBox>(f, "cbGoods").SelectByValue(l.goodsID);
                Ctl(f, "tQuantity").Text = l.qty;
                Assert.Empty(Click(f, "butAddLine"));
            }
        }

        private OperateRequstInfo Save(OperateRequstModify f)
        {
            // Saving closes the edit window and opens the saved requisition's info window, which
            // is returned.
            var info = Opens<OperateRequstInfo>(() => Click(f, "butOk"));
            Assert.True(f.IsDisposed);
            return info;
        }

        private static string[] Column(OperateRequstList list, string column)
        {
            // Cell values are converted to strings, so an empty cell becomes an empty string.
            return Get<BossDataGridView>(list, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Simulates a click on a row's number cell by calling the grid's protected OnCellClick
        /// with that column and row.
        /// </summary>
        private static void ClickNo(OperateRequstList list, int row)
        {
            var grid = Get<BossDataGridView>(list, "dgvList");
            grid.ClearSelection();
            Call(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns["cNo"].Index, row));
        }

        private static object Order(string column, string no)
        {
            // Reads one column of the requisition with the given number. Integers come back as
            // long, hence the 0L-style expectations.
            return Scalar("select " + column + " from StockOperateOrder where FNo=@p0", no);
        }

        [Fact]
        public void TheListShowsNewestFirstFiltersAndOpensNewAndSavedRequisitions()
        {
            AddMember("M001", "王五");
            AddMember("M002", "赵六");
            var list = Menu("领用单");
            // A fresh database starts with an empty list.
            Assert.Empty(Column(list, "cNo"));

            var f = Opens<OperateRequstModify>(() => Click(list, "butNew"));
            Fill(f, new DateTime(2024, 3, 1), "M001", (1, "2"), (2, "1"));
            var info = Save(f);
            string first = Ctl(info, "labNo").Text;
            // A new requisition is stored as StockRequestOrder with OutStockProcess 0 and the
            // matching not-started text.
            Assert.Equal(new object[] { "StockRequestOrder", "2024-03-01 00:00:00", "张三", "M001", "王五", 0L, "未完成" },
                new[] { "BillType", "ActDate", "ActPsnName", "MemberNo", "MemberName", "OutStockProcess", "OutStockProcessText" }.Select(c => Order(c, first)));
            Assert.Equal(2, Get<DataGridView>(info, "dgvDetail").Rows.Count);
            // The open list shows the saved requisition without a refresh click.
            Assert.Equal(new[] { first }, Column(list, "cNo"));

            f = Opens<OperateRequstModify>(() => Click(list, "butNew"));
            Fill(f, new DateTime(2024, 3, 5), "M002", (1, "1"));
            string second = Ctl(Save(f), "labNo").Text;
            // The later-dated requisition is listed first.
            Assert.Equal(new[] { second, first }, Column(list, "cNo"));
            Assert.Equal(new[] { "赵六", "王五" }, Column(list, "cMemberName"));
            // The member number column is headed as such.
            Assert.Equal(new[] { "M002", "M001" }, Column(list, "cMemberNo"));
            Assert.Equal("会员编号", Get<BossDataGridView>(list, "dgvList").Columns["cMemberNo"].HeaderText);

            // Moving the first requisition's date later puts it back on top after a refresh, so
            // the list follows ActDate, not the order of creation.
            Exec("update StockOperateOrder set ActDate='2024-03-09 00:00:00' where FNo=@p0", first);
            Click(list, "butRefresh");
            Assert.Equal(new[] { first, second }, Column(list, "cNo"));

            var query = Get<QueryLib.UI.QOperateRequst>(list, "qOperateRequst");
            // The query control's first text box takes the requisition number. Reset then clears
            // the filter, so both rows come back.
            query.Controls.OfType<TextBox>().First().Text = second;
            Click(list, "butQuery");
            Assert.Equal(new[] { second }, Column(list, "cNo"));
            Click(list, "butReset");
            Click(list, "butQuery");
            Assert.Equal(2, Column(list, "cNo").Length);

            // Row 1 is the second requisition, since the first is now on top.
            info = Opens<OperateRequstInfo>(() => ClickNo(list, 1));
            Assert.Equal(second, Ctl(info, "labNo").Text);
            // The detail button opens the row chosen by the number-cell click.
            info = Opens<OperateRequstInfo>(() => Click(list, "butDetail"));
            Assert.Equal(second, Ctl(info, "labNo").Text);
        }

        private string NewOrder(string memberNo, params (int goodsID, string qty)[] lines)
        {
            var f = new OperateRequstModify();
            // OpenWindow makes the form a child of the main window, so Save's Opens can see the
            // info window that saving opens.
            Main.OpenWindow(f);
            Fill(f, DateTime.Today, memberNo, lines);
            return Ctl(Save(f), "labNo").Text;
        }

        private static string[] Lines(string no, string column)
        {
            // group_concat over a subquery ordered by ID returns the detail values in line order,
            // and Split turns them back into one string per line, such as 1.0 for a quantity.
            return Convert.ToString(Scalar("select group_concat(" + column + ") from (select " + column + " from StockOperateOrderDetail where OrderID="
                + "(select ID from StockOperateOrder where FNo=@p0) order by ID)", no)).Split(',');
        }

        private static void Issue(OperateRequstOutModify f, params string[] quantities)
        {
            var grid = Get<DataGridView>(f, "dgvDetail");
            // Sets the quantity to issue this time on each detail row in turn; rows beyond the
            // given quantities keep their values.
            for (int i = 0; i < quantities.Length; i++)
                grid.Rows[i].Cells["cThisQuantity"].Value = quantities[i];
        }

        [Fact]
        public void IssuingPartShowsPartlyIssuedAndIssuingTheRestTakesItOffTheIssueList()
        {
            AddMember("M001", "王五");
            string no = NewOrder("M001", (1, "3"), (2, "1"));
            var list = Menu("领用出库");
            // The same list class serves the issue menu entry, with its own title and with
            // different toolbar buttons available.
            Assert.Contains("[领用出库]", Ctl(list, "labtitle").Text);
            Assert.False(Get<ToolStripButton>(list, "butNew").Available);
            Assert.False(Get<ToolStripButton>(list, "butDetail").Available);
            Assert.True(Get<ToolStripButton>(list, "butOutStock").Available);
            Assert.Equal(new[] { no }, Column(list, "cNo"));

            // Clicking the number opens the issue window, prefilled with each line's whole
            // unissued quantity.
            var f = Opens<OperateRequstOutModify>(() => ClickNo(list, 0));
            Assert.Equal(new[] { "3", "1" }, Get<DataGridView>(f, "dgvDetail").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["cThisQuantity"].Value)));
            // Issuing 1 of 3 and 0 of 1 marks the order and its first line as partly done, process
            // 1, and leaves the second line not started.
            Issue(f, "1", "0");
            Opens<OperateRequstInfo>(() => Click(f, "butOk"));
            Assert.Equal(new object[] { 1L, "部分完成" }, new[] { Order("OutStockProcess", no), Order("OutStockProcessText", no) });
            Assert.Equal(new[] { "1.0", "0.0" }, Lines(no, "OutQuantity"));
            Assert.Equal(new[] { "部分完成", "未完成" }, Lines(no, "OutStockProcessText"));
            Assert.Equal(new[] { "部分完成" }, Column(list, "cOutStockProcessText"));

            // The issue button acts on the selected row, so that row is selected directly.
            list.Controls.Find("dgvList", true).Cast<DataGridView>().Single().Rows[0].Selected = true;
            f = Opens<OperateRequstOutModify>(() => Click(list, "butOutStock"));
            // The second issue is prefilled with only what is left: 3-1=2 and 1.
            Assert.Equal(new[] { "2", "1" }, Get<DataGridView>(f, "dgvDetail").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["cThisQuantity"].Value)));
            Opens<OperateRequstInfo>(() => Click(f, "butOk"));
            Assert.Equal(new object[] { 2L, "已完成" }, new[] { Order("OutStockProcess", no), Order("OutStockProcessText", no) });
            Assert.Equal(new[] { "3.0", "1.0" }, Lines(no, "OutQuantity"));
            Assert.Equal(new[] { "已完成", "已完成" }, Lines(no, "OutStockProcessText"));
            // Two issue bills hold 1 and then 2+1, so 4 units in all. The finished requisition
            // leaves the issue list, and the requisition list shows it completed.
            Assert.Equal(2L, Scalar("select count(*) from StockOperateOut"));
            Assert.Equal(4.0, Scalar("select sum(Quantity) from StockOperateOutDetail"));
            Assert.Empty(Column(list, "cNo"));
            Assert.Equal(new[] { "已完成" }, Column(Menu("领用单"), "cOutStockProcessText"));
        }

        [Fact]
        public void ARequisitionWithoutGoodsAndAnIssueAboveWhatIsLeftAreRefused()
        {
            AddMember("M001", "王五");
            var f = new OperateRequstModify();
            Main.OpenWindow(f);
            // Fill with no goods lines leaves the requisition empty, and saving it is refused
            // without writing a row.
            Fill(f, DateTime.Today, "M001");
            Assert.Equal(new[] { "请添加领用的物品！" }, Click(f, "butOk"));
            Assert.Equal(0L, Scalar("select count(*) from StockOperateOrder"));

            string no = NewOrder("M001", (1, "3"));
            var o = new OperateRequstOutModify(Convert.ToInt32(Order("ID", no)));
            Main.OpenWindow(o);
            // What is typed stays in the cell, so a cleared cell or text is refused by the window's own check.
            var grid = Get<DataGridView>(o, "dgvDetail");
            foreach (string typed in new[] { "", "abc" })
            {
                grid.CurrentCell = grid.Rows[0].Cells["cThisQuantity"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = typed;
                // An empty cell and a non-numeric one both give the same row-numbered message.
                Assert.Equal(new[] { "第1行 T恤 的出库数量不正确！" }, Click(o, "butOk"));
            }
            Issue(o, "4");
            // 4 exceeds the 3 still unissued.
            Assert.Equal(new[] { "第1行 T恤 的出库数量不能大于未出库数量 3！" }, Click(o, "butOk"));
            Issue(o, "0");
            // An all-zero issue is refused as empty. None of the refusals wrote an issue bill or
            // changed the order's process.
            Assert.Equal(new[] { "请填写出库数量！" }, Click(o, "butOk"));
            Assert.Equal(new object[] { 0L, 0L }, new[] { Scalar("select count(*) from StockOperateOut"), Order("OutStockProcess", no) });
        }

        [Fact]
        public void TheMemberQueryListsOnlyThatMembersRequisitions()
        {
            int wang = AddMember("M001", "王五");
            AddMember("M002", "赵六");
            string mine = NewOrder("M001", (1, "1"));
            NewOrder("M002", (2, "1"));
            // The list is given a sale-order query object whose member ID limits the rows to that
            // member's requisitions.
            var list = new OperateRequstList(new Q_SaleOrder { MemberID = wang, MemberName = "王五" });
            Main.OpenWindow(list);
            Assert.Equal(new[] { mine }, Column(list, "cNo"));
        }
    }
}
