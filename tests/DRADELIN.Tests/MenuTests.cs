/*
 * Drives the main menu and the member window through the shared AppTest helpers. Each test clicks
 * a menu item or toolbar button inside Run, whose onDialog callback receives the forms that open.
 * The callback either picks a row in SelectRecord or reads the editor that opened and closes it.
 * Readings are gathered into local lists during the callbacks and asserted after Run returns, so
 * the expected arrays follow the order in which the windows opened. Data is seeded with Exec and
 * checked with Scalar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>
    /// Windows reached from the main menu through the record picker, and the member window's buttons.
    /// </summary>
    public class MenuTests : AppTest
    {
        [Fact]
        public void AReadOnlyFormLocksTheEditorsInsideASplitContainer()
        {
            // The editor sits in Panel2 of a SplitContainer, one level below the form, so this
            // passes only if SetReadOnly reaches controls inside child containers.
            var f = new VELRODEX.Core.ControlLib.FormEx.BaseForm();
            var split = new SplitContainer();
            var box = new BossTextBox();
            split.Panel2.Controls.Add(box);
            f.Controls.Add(split);
            new ClassLib.ControlStyle(f).SetReadOnly(true);
            Assert.True(box.ReadOnly);
        }

        [Fact]
        public void CommonDataEntriesOpenThePickedEntryOrANewOne()
        {
            var opened = new List<string>();
            // The callback sees two forms in turn: the SelectRecord picker first, then the editor
            // it opens for the chosen row.
            Run(Menu("基础资料", "公共数据", "计量单位").PerformClick, onDialog: f =>
            {
                if (f is SelectRecord)
                    Pick(f, "FName", "件");
                else
                {
                    opened.Add(Get<BossTextBox>(f, "tName").Text);
                    f.Close();
                }
            });
            Run(Menu("基础资料", "公共数据(带编号)", "付款方式").PerformClick, onDialog: f =>
            {
                if (f is SelectRecord)
                {
                    var grid = Get<DataGridView>(f, "dgvList");
                    Assert.Equal(new[] { "现金", "银行卡" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FName"].Value.ToString()));
                    // Picking null opens the editor for a new entry, which is why its tName is
                    // expected to be empty in the final assertion.
                    Pick(f, "FName", null);
                }
                else
                {
                    opened.Add(Get<BossTextBox>(f, "tName").Text);
                    f.Close();
                }
            });
            // One reading per menu item, in click order: the picked name, then the empty name of
            // the new entry.
            Assert.Equal(new[] { "件", "" }, opened);
        }

        [Fact]
        public void TheMemberWindowOpensThePhotoAccountAndRequisitionsOnlyForASavedMember()
        {
            // The two member numbers share the prefix M1, and the account list later must show
            // only M1, so matching FNo by prefix would fail this test.
            Exec("insert into Members (FNo, FName) values ('M1', '王五'), ('M10', '赵六')");
            int id = System.Convert.ToInt32(Scalar("select ID from Members where FNo='M1'"));
            // A window built without an ID is an unsaved member, so its picture button must be
            // hidden.
            var blank = new Member.Modify();
            blank.Show();
            Assert.False(Get<ToolStripButton>(blank, "butPicture").Visible);

            var member = new Member.Modify(id);
            member.Show();
            var shown = new List<Form>();
            // shown collects the requisition list first and the account list second, so shown[0]
            // and shown[1] below follow the click order.
            Run(Get<ToolStripButton>(member, "butRequst").PerformClick, onDialog: f => { shown.Add(f); f.Close(); });
            var accounts = new List<string>();
            Run(Get<ToolStripButton>(member, "butAccount").PerformClick, onDialog: f =>
            {
                shown.Add(f);
                accounts.AddRange(Get<DataGridView>(f, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cNo"].Value.ToString()));
                f.Close();
            });
            Assert.IsType<StockManage.OperateRequstList>(shown[0]);
            // The requisition list's query control must filter by this member's ID.
            Assert.Contains("MemberID=" + id, Get<QueryLib.UI.QOperateRequst>(shown[0], "qOperateRequst").GetWhere());
            Assert.IsType<Member.AccountList>(shown[1]);
            Assert.Equal(new[] { "M1" }, accounts);

            // The photo window hands back the ID of the picture it saved; the member keeps it.
            Run(Get<ToolStripButton>(member, "butPicture").PerformClick, onDialog: f =>
            {
                Assert.IsType<Picture.ViewPicture>(f);
                // Writes 7 by reflection into the private _ID field declared on ModifyForm, the
                // field the photo window hands back. After Close, the member window must store it.
                typeof(VELRODEX.Core.ControlLib.FormEx.ModifyForm).GetField("_ID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, 7);
                f.Close();
            });
            // Scalar returns the integer column as a long, hence 7L.
            Assert.Equal(7L, Scalar("select PictureID from Members where ID=@p0", id));
        }

        [Fact]
        public void GoodsSupplierAndPurchaseReturnEntriesOpenThePickedRecord()
        {
            var opened = new List<string>();
            // One handler serves all three menu items, and the picker's window title decides which
            // number gets picked.
            Action<Form> handle = f =>
            {
                if (f is SelectRecord)
                    Pick(f, "FNo", f.Text == "进货退货" ? "202401020001" : f.Text == "商品" ? "G0002" : "P0001");
                else
                {
                    // The return editor adds only its type name and an empty number, because no
                    // tNo box is read from it.
                    opened.Add(f.GetType().FullName + " " + (f is PurchaseOrder.PurchaseReturnModify ? "" : Get<BossTextBox>(f, "tNo").Text));
                    f.Close();
                }
            };
            Run(Menu("基础资料", "商品").PerformClick, onDialog: handle);
            Run(Menu("基础资料", "供应商").PerformClick, onDialog: handle);
            Run(Menu("进货", "进货退货").PerformClick, onDialog: handle);
            Assert.Equal(new[] { "DRADELIN.Goods.Modify G0002", "DRADELIN.Providers.Modify P0001", "DRADELIN.PurchaseOrder.PurchaseReturnModify " }, opened);

            // Called with 0, both dialogs must open no form and raise no message. Run's list must
            // be empty and opened must keep exactly its three earlier entries.
            Assert.Empty(Run(() => { OpenDialog.GoodsDlg(0); OpenDialog.ProviderDlg(0); }, onDialog: f => { opened.Add(f.Text); f.Close(); }));
            Assert.Equal(3, opened.Count);
        }
    }
}
