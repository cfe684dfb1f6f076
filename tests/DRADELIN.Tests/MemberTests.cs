/*
 * Tests the member windows against rows inserted straight into Members, Detail_MemAccount and
 * T_MemberPoint. MemberAppTest adds the helpers: AddMember and AddAccount write rows with a fixed
 * type, sex and dates, and ClickMenu opens a main-menu item. ClickCell imitates a cell click, and
 * Column reads a grid column as displayed text. MemberTests covers the list's paging, order,
 * colouring and query panel, and the member, top-up and account windows. It also covers CSV export
 * and import, the list's two picker modes and the balance V_Account computes. Modal windows are
 * handled through Run's onDialog callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADELIN.Member;
using DRADELIN.QueryLib;
using DRADELIN.QueryLib.UI;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>
    /// Helpers shared by the member list and account list tests.
    /// </summary>
    public abstract class MemberAppTest : AppTest
    {
        /// <summary>
        /// Adds a member straight into the table and returns its ID.
        /// </summary>
        protected static int AddMember(string no, string name, int isLock = 0, string phone = "")
        {
            Exec("insert into Members (FNo, FName, MemberTypeID, MemberTypeName, Sex, Phone, RegisteDate, IsLock, UpdateUserName, UpdateTime) " +
                "values (@p0, @p1, 1, '普通会员', 1, @p2, '2024-01-02 00:00:00', @p3, 'admin', '2024-01-02 10:00:00')", no, name, phone, isLock);
            // Relies on the row just inserted having the highest ID in Members.
            return Convert.ToInt32(Scalar("select max(ID) from Members"));
        }

        protected static void AddAccount(int memberID, string billType, decimal add, decimal minus)
        {
            Exec("insert into Detail_MemAccount (MemberID, BillType, AddMoney, MinusMoney, ActDate) values (@p0, @p1, @p2, @p3, '2024-02-01 00:00:00')",
                memberID, billType, add, minus);
        }

        protected void ClickMenu(string menu, string item)
        {
            Main.Show();
            Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(m => m.Text == menu)
                .DropDownItems.OfType<ToolStripMenuItem>().First(m => m.Text == item).PerformClick();
        }

        /// <summary>
        /// Raises the grid's CellClick as a mouse click on the cell would, after making its row the current one.
        /// </summary>
        protected static void ClickCell(BossDataGridView dgv, int row, DataGridViewColumn col)
        {
            // Making a hidden column's cell current throws, so the row's first visible cell
            // becomes current instead; the event below still names the requested column.
            dgv.CurrentCell = dgv.Rows[row].Cells[col.Visible ? col.Index : dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            // OnCellClick is protected, so it is invoked by reflection, reaching the grid's
            // CellClick handlers with the same arguments a real click gives.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(col.Index, row) });
        }

        protected static List<string> Column(BossDataGridView dgv, string name)
        {
            // FormattedValue is the text as displayed, so the grid's number and date formats are
            // part of what the tests compare.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].FormattedValue.ToString()).ToList();
        }

    }

    public class MemberTests : MemberAppTest
    {
        private List ShowList()
        {
            var list = new List();
            list.Show();
            return list;
        }

        [Fact]
        public void TheMenuOpensTheListPagedByNumberThenNameWithLockedMembersColoured()
        {
            // Inserted from 025 down to 001 so the order shown comes from the list's sort; member
            // 002 is locked, and a second 001 named A tests the tie on number.
            for (int i = 25; i >= 1; i--)
                AddMember(i.ToString("000"), "M" + i, isLock: i == 2 ? 1 : 0);
            AddMember("001", "A");
            ClickMenu("会员", "会员列表");

            var list = Main.MdiChildren.OfType<List>().Single();
            var dgv = Get<BossDataGridView>(list, "dgvList");
            // One page holds 20 rows of the 26 members.
            Assert.Equal(20, dgv.Rows.Count);
            // Sorted by number, then name: the two 001 rows come A before M1, then 002.
            Assert.Equal(new[] { "001", "001", "002" }, Column(dgv, "cNo").Take(3));
            Assert.Equal(new[] { "A", "M1" }, Column(dgv, "cName").Take(2));
            Assert.Equal("2024-01-02", Column(dgv, "cRegisteDate")[0]);
            Assert.Equal("0.00", Column(dgv, "cAccountMoney")[0]);

            // After Refresh repaints the grid, the locked member 002 in row 2 carries the locked
            // colour and row 1 does not.
            dgv.Refresh();
            Assert.Equal(SystemConfig.Colors.Locked, dgv.Rows[2].DefaultCellStyle.BackColor);
            Assert.NotEqual(SystemConfig.Colors.Locked, dgv.Rows[1].DefaultCellStyle.BackColor);

            var pager = Get<ToolStripPageSplit>(list, "tsPageSplit");
            pager.GoTo(2);
            // Page 2 holds the remaining six: 26 records minus the first 20.
            Assert.Equal(new[] { "020", "021", "022", "023", "024", "025" }, Column(dgv, "cNo"));
            Assert.Equal(26, pager.RecordCount);
        }

        [Fact]
        public void QueryFiltersByThePanelAndResetClearsIt()
        {
            AddMember("001", "张三", phone: "13900001111");
            AddMember("002", "李四");
            var list = ShowList();
            var dgv = Get<BossDataGridView>(list, "dgvList");
            var q = Get<QMember>(list, "memberInfoForQuery");
            var tPhone = Get<TextBox>(q, "tPhone");

            // Part of the phone number is enough to match.
            tPhone.Text = "0000111";
            Get<Button>(list, "butQuery").PerformClick();
            Assert.Equal(new[] { "张三" }, Column(dgv, "cName"));

            Get<ResetButton>(list, "butReset").PerformClick();
            Assert.Equal("", tPhone.Text);
            Get<Button>(list, "butQuery").PerformClick();
            Assert.Equal(2, dgv.Rows.Count);
        }

        [Fact]
        public void QMemberWhereIsEmptyWithoutValuesAndQuotesTheValuesItHas()
        {
            var q = new QMember();
            q.DataBind();
            Assert.Equal("", q.GetWhere());

            q.ShowData(new Q_Member { FNo = "0'1" });
            Get<ComboBox>(q, "cbMemberType").SelectedIndex = 1;
            Get<ComboBox>(q, "cbIsLock").SelectedIndex = 1;
            // The number is matched as a substring with its quote doubled, and index 1 in the type
            // and lock boxes gives MemberTypeID=2 and IsLock=1; each condition starts with and.
            Assert.Equal(" and FNo like '%0''1%' and MemberTypeID=2 and IsLock=1", q.GetWhere());

            var safe = typeof(List).GetMethod("GetSafeIdList", BindingFlags.NonPublic | BindingFlags.Static);
            // Only the numeric entries are kept, trimmed, so ' 3, x,5' becomes '3,5', and null
            // becomes an empty string.
            Assert.Equal("3,5", safe.Invoke(null, new object[] { " 3, x,5" }));
            Assert.Equal("", safe.Invoke(null, new object[] { null }));
        }

        [Fact]
        public void NewMemberIsSavedAndTheOpenListRefreshes()
        {
            var list = ShowList();
            var dgv = Get<BossDataGridView>(list, "dgvList");
            Assert.Equal(0, dgv.Rows.Count);

            // New opens the member window modally, so onDialog fills it and presses OK while the
            // list waits.
            var msgs = Run(() => Get<ToolStripButton>(list, "butNew").PerformClick(), onDialog: f =>
            {
                Get<BossTextBox>(f, "tName").Text = "王五";
                Get<ComboBox>(f, "cbMemberType").SelectedIndex = 1;
                Get<ToolStripButton>(f, "butOk").PerformClick();
            });

            Assert.Empty(msgs);
            Assert.Equal(new[] { "王五" }, Column(dgv, "cName"));
            Assert.Equal("银卡会员", Column(dgv, "cMemberTypeName")[0]);
            // With no number typed, the member is numbered with today as yyyyMMdd followed by
            // 0001.
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "0001", Column(dgv, "cNo")[0]);
            // The new member also appears in V_Account at once.
            Assert.Equal(1L, Scalar("select count(*) from V_Account where FName='王五'"));
        }

        [Fact]
        public void MemberWindowRefusesAnEmptyNameOrAUsedNumberAndAnEditKeepsTheCreator()
        {
            AddMember("001", "张三");
            int id = AddMember("002", "李四");
            Exec("update Members set AddUserName='creator' where ID=@p0", id);

            var f = new Modify();
            f.Show();
            var butOk = Get<ToolStripButton>(f, "butOk");
            Assert.Equal(new[] { "请输入会员名称！" }, Run(() => butOk.PerformClick()));
            Get<BossTextBox>(f, "tName").Text = "王五";
            Get<BossTextBox>(f, "tNo").Text = "001";
            Assert.Equal(new[] { "会员编号已存在！" }, Run(() => butOk.PerformClick()));
            // The refused saves add no row.
            Assert.Equal(2L, Scalar("select count(*) from Members"));

            var edit = new Modify(id);
            edit.Show();
            Assert.Equal("002", Get<BossTextBox>(edit, "tNo").Text);
            Get<BossTextBox>(edit, "tName").Text = "李四四";
            Assert.Empty(Run(() => Get<ToolStripButton>(edit, "butOk").PerformClick()));
            Assert.Equal("李四四", Scalar("select FName from Members where ID=@p0", id));
            // The edit leaves AddUserName as it was.
            Assert.Equal("creator", Scalar("select AddUserName from Members where ID=@p0", id));
        }

        [Fact]
        public void NumberLinkAndDetailOpenTheMemberAndThePointsAndBalanceLinksOpenTheirHistories()
        {
            AddMember("001", "张三");
            int id = AddMember("002", "李四");
            Exec("insert into T_MemberPoint (MemberID, ActPoints, ActDate, BillTypeText) values (@p0, 15, '2024-03-01 00:00:00', '销售')", id);
            AddAccount(id, "InMoney", 50, 0);
            Main.Show();
            var list = new List();
            Main.OpenWindow(list);
            var dgv = Get<BossDataGridView>(list, "dgvList");

            var opened = new List<int>();
            // Each modal member window records the _ID it opened with and is closed, so both the
            // number link and the detail button are shown to open row 1's member.
            Action<Form> record = f => { opened.Add(Get<int>(f, "_ID")); f.Close(); };
            Run(() => ClickCell(dgv, 1, Get<DataGridViewColumn>(list, "cNo")), onDialog: record);
            Run(() => Get<ToolStripButton>(list, "butDetail").PerformClick(), onDialog: record);
            Assert.Equal(new[] { id, id }, opened);

            Assert.Equal("15.00", Column(dgv, "cPoints")[1]);
            // These links open MDI children of the shown main window, found afterwards in
            // MdiChildren and listing that member's point and account rows.
            ClickCell(dgv, 1, Get<DataGridViewColumn>(list, "cPoints"));
            ClickCell(dgv, 1, Get<DataGridViewColumn>(list, "cAccountMoney"));
            var points = Main.MdiChildren.OfType<PointDetailList>().Single();
            var account = Main.MdiChildren.OfType<AccountDetailList>().Single();
            Assert.Contains("李四", points.Text);
            Assert.Equal(new[] { "15.00" }, Column(Get<BossDataGridView>(points, "dgvList"), "cActPoints"));
            Assert.Equal(new[] { "50.00" }, Column(Get<BossDataGridView>(account, "dgvList"), "cAddMoney"));
        }

        [Fact]
        public void ExportWritesTheListAsCsvAndImportReadsItBack()
        {
            int id = AddMember("001", "张,三", phone: "139");
            AddMember("002", "李四", isLock: 1);
            var list = ShowList();
            string csv = Path.Combine(Dir, "members.csv");
            Get<BossDataGridView>(list, "dgvList").ExportExcel(csv);
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("编号,名称,会员等级,性别,电话,手机,注册日期", lines[0]);
            // A name containing a comma is quoted, and sex 1 is written as 男.
            Assert.StartsWith("001,\"张,三\",普通会员,男,,139,2024-01-02", lines[1]);

            // Renaming member 001 to x001 frees its number, so the exported 001 row can be
            // imported as a new member; a row 003 without a name is appended.
            Exec("update Members set FNo='x' || FNo where ID=@p0", id);
            File.AppendAllText(csv, "003,,普通会员\r\n");
            var msgs = Run(() => Get<ToolStripButton>(list, "tsbInportMembers").PerformClick(), onDialog: f =>
            {
                Get<BossTextBox>(f, "tFile").Text = csv;
                // Clicked from the message loop rather than inside the test's timer tick, so that the
                // message box it shows can be answered by later ticks.
                f.BeginInvoke(new Action(Get<ToolStripButton>(f, "butOk").PerformClick));
            });

            // Only the 001 row is imported; the other two rows, 002 whose number is still taken
            // and 003 with no name, are counted as skipped.
            Assert.Equal(new[] { "导入 1 个会员，跳过 2 行。" }, msgs);
            var m = new MembersBLL().GetModel(new MembersBLL().GetData("FNo='001'")).Single();
            Assert.Equal("张,三", m.FName);
            Assert.Equal("139", m.Phone);
            Assert.Equal(1, m.Sex);
            Assert.Equal(new DateTime(2024, 1, 2), m.RegisteDate.Value);
            // The imported member joins x001 and 002 in the refreshed list.
            Assert.Equal(3, Get<BossDataGridView>(list, "dgvList").Rows.Count);
        }

        [Fact]
        public void DialogWithSelectOneHandsOverTheOnlyMatchAtOnceOrTheClickedMember()
        {
            AddMember("001", "张三");
            int id = AddMember("002", "李四");
            var got = new List<V_MembersModel>();

            var one = new List(new Q_Member { SelectOne = true, FNo = "002" });
            one.GetMembersModel = got.Add;
            // With SelectOne and a query matching only 002, the dialog hands that member over and
            // closes itself with OK without any click.
            Run(() => one.ShowDialog());
            Assert.Equal(DialogResult.OK, one.DialogResult);
            Assert.Equal(id, got.Single().ID);

            var two = new List(new Q_Member { SelectOne = true });
            two.GetMembersModel = got.Add;
            two.Show();
            var dgv = Get<BossDataGridView>(two, "dgvList");
            Assert.Equal(2, dgv.Rows.Count);
            ClickCell(dgv, 0, Get<DataGridViewColumn>(two, "cNo"));
            // With two matches the window waits; clicking a number hands over that row's member as
            // the second entry and hides the window.
            Assert.Equal("张三", got[1].FName);
            Assert.False(two.Visible);
        }

        [Fact]
        public void DialogWithoutSelectOneHandsOverTheTickedMembersWhichLeaveTheList()
        {
            int a = AddMember("001", "张三");
            int b = AddMember("002", "李四");
            int c = AddMember("003", "王五");
            AddMember("004", "赵六");
            var got = new List<int>();

            // MemberIDs names members to keep out of the list, so 001 is not shown.
            var list = new List(new Q_Member { MemberIDs = a.ToString() });
            list.GetMembersModel = m => got.Add(m.ID);
            list.Show();
            var dgv = Get<BossDataGridView>(list, "dgvList");
            var check = Get<BossDataGridViewCheckBoxColumn>(list, "cChecked");
            Assert.True(check.Visible);
            Assert.Equal(new[] { "002", "003", "004" }, Column(dgv, "cNo"));

            ClickCell(dgv, 0, check);
            ClickCell(dgv, 1, check);
            Get<ToolStripButton>(list, "butOk").PerformClick();

            // The ticked members reach the callback in row order and then leave the list with the
            // remaining row unticked; a refresh keeps them out.
            Assert.Equal(new[] { b, c }, got);
            Assert.Equal(new[] { "004" }, Column(dgv, "cNo"));
            Assert.False(check.IsChecked(0));
            Get<ToolStripButton>(list, "butRefresh").PerformClick();
            Assert.Equal(new[] { "004" }, Column(dgv, "cNo"));

            // Without a callback a ticked member stays in the list and the button returns.
            var none = new List(new Q_Member());
            none.Show();
            ClickCell(Get<BossDataGridView>(none, "dgvList"), 0, Get<BossDataGridViewCheckBoxColumn>(none, "cChecked"));
            // Without GetMembersModel the OK handler, called on a background thread, must return
            // within five seconds, and all four members stay listed.
            var ok = new System.Threading.Thread(() => Call(none, "butOk_Click", null, EventArgs.Empty)) { IsBackground = true };
            ok.Start();
            Assert.True(ok.Join(5000));
            Assert.Equal(4, Get<BossDataGridView>(none, "dgvList").Rows.Count);
        }

        [Fact]
        public void TopUpChoosesTheMemberInTheWindowAndAccountManagementDeductsNoMoreThanTheBalance()
        {
            int id = AddMember("001", "张三");
            var top = new InMoneyModify();
            top.Show();
            Get<BossTextBox>(top, "tMoney").Text = "100";
            Assert.Equal(new[] { "请选择会员！" }, Run(() => Get<ToolStripButton>(top, "butOk").PerformClick()));
            // Choosing a member inside Run, with only 张三 in the table, fills in that member's
            // name.
            Run(() => Get<Button>(top, "butSelectMember").PerformClick());
            Assert.Equal("张三", Get<Label>(top, "labMemberName").Text);
            Assert.Empty(Run(() => Get<ToolStripButton>(top, "butOk").PerformClick()));

            var manage = new AccountModify(id, "001", "张三");
            manage.Show();
            Assert.Equal("100.00", Get<Label>(manage, "labAccountMoney").Text);
            Get<BossTextBox>(manage, "tMoney").Text = "150";
            // A deduction above the 100.00 balance is refused; 30 is then taken, leaving 70, and
            // stored as an OtherBill row with its remark.
            Assert.Equal(new[] { "扣款金额不能大于账户余额！" }, Run(() => Get<ToolStripButton>(manage, "butOk").PerformClick()));
            Get<BossTextBox>(manage, "tMoney").Text = "30";
            Get<BossTextBox>(manage, "tRemark").Text = "补卡费";
            Assert.Empty(Run(() => Get<ToolStripButton>(manage, "butOk").PerformClick()));

            Assert.Equal(70.0, Convert.ToDouble(Scalar("select CAccountMoney from V_Members where ID=@p0", id)));
            Assert.Equal("补卡费", Scalar("select Remark from Detail_MemAccount where BillType='OtherBill'"));
        }

        [Fact]
        public void AccountViewSumsTopUpsPaymentsOtherOutgoingsAndReturnsIntoTheBalance()
        {
            int id = AddMember("001", "张三");
            AddMember("002", "李四");
            AddAccount(id, "InMoney", 100, 0);
            AddAccount(id, "InMoney", 50.5m, 0);
            AddAccount(id, "SaleBill", 0, 30.25m);
            AddAccount(id, "OtherBill", 0, 10);
            AddAccount(id, "ReturnBill", 20, 0);
            // The later InMoney row, the 50.5 top-up, is flagged as deleted and drops out of the
            // sums.
            Exec("update Detail_MemAccount set IsDel=1 where ID=(select max(ID) from Detail_MemAccount where BillType='InMoney')");

            var row = DBHelper.Query("select * from V_Account where ID=@p0", id).Rows[0];
            Assert.Equal(100.0, Convert.ToDouble(row["InAcountMoneyAmount"]));
            Assert.Equal(30.25, Convert.ToDouble(row["SaleOutAccountMoneyAmount"]));
            Assert.Equal(10.0, Convert.ToDouble(row["OtherOutAccountMoneyAmount"]));
            Assert.Equal(20.0, Convert.ToDouble(row["ReturnInAccountMoneyAmount"]));
            // The balance is top-ups plus returns minus payments and other outgoings: 100 + 20 −
            // 30.25 − 10 = 79.75.
            Assert.Equal(79.75, Convert.ToDouble(row["CAccountMoney"]));
            // A member with no account rows gets a balance of 0, not null.
            Assert.Equal(0.0, Convert.ToDouble(Scalar("select CAccountMoney from V_Account where FNo='002'")));
        }
    }
}
