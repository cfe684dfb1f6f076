/*
 * UI tests for the member account list, driven through MemberAppTest helpers. Each test seeds
 * members and account movements, opens the form from the menu, and reads grid columns back as
 * formatted text. Dialogs opened by toolbar buttons or cell clicks are handled by the onDialog
 * callback given to Run, which fills fields and confirms or closes the dialog; the test then
 * checks that the list shows the new figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.Member;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>
    /// Member.AccountList: balances, top-ups, account changes and its links.
    /// </summary>
    public class AccountListTests : MemberAppTest
    {
        /// <summary>
        /// Single throws unless exactly one AccountList MDI child is open, so opening the menu
        /// twice would fail here.
        /// </summary>
        private AccountList OpenFromMenu(out BossDataGridView dgv)
        {
            ClickMenu("会员", "会员账户");
            var list = Main.MdiChildren.OfType<AccountList>().Single();
            dgv = Get<BossDataGridView>(list, "dgvList");
            return list;
        }

        [Fact]
        public void TheMenuOpensTheBalancesHighestFirst()
        {
            // 张三 gets 10 in; 李四 gets 80 in and 5.5 out by sale, so 80.00 - 5.50 = 74.50; 王五 has
            // nothing and is locked.
            int a = AddMember("001", "张三");
            int b = AddMember("002", "李四");
            AddMember("003", "王五", isLock: 1);
            AddAccount(a, "InMoney", 10, 0);
            AddAccount(b, "InMoney", 80, 0);
            AddAccount(b, "SaleBill", 0, 5.5m);

            OpenFromMenu(out var dgv);
            // Expected order follows balance: 74.50, then 10.00, then 0 for the locked member.
            Assert.Equal(new[] { "李四", "张三", "王五" }, Column(dgv, "cName"));
            Assert.Equal("80.00", Column(dgv, "cInAcountMoneyAmount")[0]);
            Assert.Equal("5.50", Column(dgv, "cSaleOutAccountMoneyAmount")[0]);
            Assert.Equal("74.50", Column(dgv, "cAccontMoney")[0]);
            dgv.Refresh();
            // Only the locked member's row uses the Locked colour.
            Assert.Equal(new[] { false, false, true }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor == VELRODEX.Core.SystemConfig.Colors.Locked));
        }

        [Fact]
        public void TopUpWithASelectedMemberOrWithoutOneAndAccountManagementRefreshTheList()
        {
            AddMember("001", "张三");
            int b = AddMember("002", "李四");
            var list = OpenFromMenu(out var dgv);

            // Both members are at zero balance and row 1 is 李四, so the top-up dialog should open
            // for that member.
            dgv.CurrentCell = dgv.Rows[1].Cells["cName"];
            var windows = new List<string>();
            Run(() => Get<ToolStripButton>(list, "butInMoney").PerformClick(), onDialog: f =>
            {
                windows.Add(Get<Label>(f, "labMemberName").Text);
                Get<BossTextBox>(f, "tMoney").Text = "100";
                Get<ToolStripButton>(f, "butOk").PerformClick();
            });
            Assert.Equal(new[] { "李四" }, windows);
            // After the 100 top-up, 李四 moves to row 0 with 100.00.
            Assert.Equal(new[] { "李四", "张三" }, Column(dgv, "cName"));
            Assert.Equal("100.00", Column(dgv, "cAccontMoney")[0]);

            // With no selection the top-up dialog opens with an empty member label.
            dgv.ClearSelection();
            Run(() => Get<ToolStripButton>(list, "butInMoney").PerformClick(), onDialog: f =>
            {
                windows.Add(Get<Label>(f, "labMemberName").Text);
                f.Close();
            });
            Assert.Equal("", windows[1]);

            // Row 0 is now 李四 (002); taking out 40 leaves 100 - 40 = 60.00 and shows 40.00 as
            // other account spending.
            dgv.CurrentCell = dgv.Rows[0].Cells["cName"];
            Run(() => Get<ToolStripButton>(list, "tsbAccountManager").PerformClick(), onDialog: f =>
            {
                windows.Add(Get<Label>(f, "labMemberNo").Text);
                Get<BossTextBox>(f, "tMoney").Text = "40";
                Get<ToolStripButton>(f, "butOk").PerformClick();
            });
            Assert.Equal("002", windows[2]);
            Assert.Equal("60.00", Column(dgv, "cAccontMoney")[0]);
            Assert.Equal("40.00", Column(dgv, "cOtherOutAccountMoneyAmount")[0]);
        }

        [Fact]
        public void TheLinksOpenTheMemberThePointsHistoryAndTheAccountHistory()
        {
            int id = AddMember("001", "张三");
            var list = OpenFromMenu(out var dgv);

            var opened = new List<int>();
            // The number cell opens the member dialog, whose private _ID must equal the seeded
            // member's id.
            Run(() => ClickCell(dgv, 0, Get<DataGridViewColumn>(list, "cNo")), onDialog: f => { opened.Add(Get<int>(f, "_ID")); f.Close(); });
            Assert.Equal(new[] { id }, opened);

            // The points and balance cells open MDI lists whose titles contain the member name,
            // and Single also checks that each list is opened only once.
            ClickCell(dgv, 0, Get<DataGridViewColumn>(list, "cPoint"));
            ClickCell(dgv, 0, Get<DataGridViewColumn>(list, "cAccontMoney"));
            Assert.Contains("张三", Main.MdiChildren.OfType<PointDetailList>().Single().Text);
            Assert.Contains("张三", Main.MdiChildren.OfType<AccountDetailList>().Single().Text);
        }
    }
}
