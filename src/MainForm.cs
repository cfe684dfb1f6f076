using System;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN
{
    /// <summary>
    /// 主窗体：多文档容器，菜单打开各窗口；登录前构造，所以构造时不访问数据库
    /// </summary>
    public class MainForm : Form
    {
        private readonly MenuStrip _menu = new MenuStrip();

        public MainForm()
        {
            GlobalData.MainForm = this;
            Text = "兴隆店铺管理系统 免费版";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 720);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = _menu;
            Controls.Add(_menu);

            AddMenu("基础资料",
                Pick("商品", DBTables.Goods, "IsDel=0", OpenDialog.GoodsDlg),
                Pick("供应商", DBTables.Providers, "IsDel=0", OpenDialog.ProviderDlg),
                CommonDataMenu("公共数据", (t, id) => OpenDailog(id > 0 ? new CommonData.Modify(t, id) : new CommonData.Modify(t))),
                CommonDataMenu("公共数据(带编号)", (t, id) => OpenDailog(id > 0 ? new CommonData.ModifyWithNo(t, id) : new CommonData.ModifyWithNo(t))));
            AddMenu("会员",
                Item("会员列表", () => OpenWindow(new Member.List())),
                Item("会员账户", () => OpenWindow(new Member.AccountList())));
            AddMenu("进货",
                Pick("进货单", DBTables.V_PurchaseOrder, "IsDel=0", OpenDialog.PurchaseOrderDlg),
                Pick("进货入库单", DBTables.V_PurchaseInStock, "", OpenDialog.PurchaseInStockDlg),
                Pick("新增进货费用", DBTables.V_PurchaseOrder, "IsDel=0", id => OpenDailog(new PurchaseOrder.PurchaseCostModify(id, 0))),
                Pick("进货费用", DBTables.V_PurchaseCost, "", OpenDialog.PurchaseCostDlg),
                Pick("费用付款", DBTables.PayCost, "IsDel=0 and CostID in (select ID from PurchaseCost where BillType=@p0)", OpenDialog.PayPurchaseCostDlg, BillTypes.PurchaseCostBill.ToString()),
                Pick("进货退货", DBTables.V_PurchaseInStock, "", id => OpenDailog(new PurchaseOrder.PurchaseReturnModify((double)id))),
                Pick("进货退货单", DBTables.V_PurchaseReturn, "", id => OpenDailog(new PurchaseOrder.PurchaseReturnModify(id))));
            AddMenu("销售",
                Pick("销售单", DBTables.V_SaleOrder, "", OpenDialog.SaleOrderDlg),
                Pick("销售结账", DBTables.V_SaleOrder, "", id => OpenDailog(new SaleOrder.PayMoneyModify((double)id))),
                Pick("结账单", DBTables.V_PaySaleOrder, "", id => OpenDailog(new SaleOrder.PayMoneyModify(id))),
                Pick("新增销售费用", DBTables.V_SaleOrder, "", id => OpenDailog(new SaleOrder.SaleCostModify(id, 0))),
                Pick("销售费用", DBTables.V_SaleCost, "", id => OpenDailog(new SaleOrder.SaleCostModify(id))),
                Pick("销售退货", DBTables.V_SaleOutStock, "", id => OpenDailog(new SaleOrder.ReturnGoodsModify((double)id))),
                Pick("销售退货单", DBTables.V_SaleReturn, "", id => OpenDailog(new SaleOrder.ReturnGoodsModify(id))));
            AddMenu("仓储",
                Item("领用单", () => OpenWindow(new StockManage.OperateRequstList())),
                Item("领用出库", () => OpenWindow(new StockManage.OperateRequstList(1))));
            AddMenu("系统",
                Item("数据库设置", () => OpenWindow(new SystemSet.DataBaseSetting())),
                Item("清除单据", () => OpenDailog(new SystemSet.ClearBills())),
                Item("默认销售业务员", () => OpenDailog(new SystemSet.DefaultPsn(PsnWorkTypes.销售业务员))),
                Item("退出", Close));
        }

        /// <summary>
        /// 先在选择窗口中选一条记录，再用它的 ID 打开窗口
        /// </summary>
        private static ToolStripMenuItem Pick(string text, DBTables table, string where, Action<int> open, params object[] values)
        {
            return Item(text, () =>
            {
                int id = SelectRecord.Pick(text, table, where, values);
                if (id > 0)
                    open(id);
            });
        }

        /// <summary>
        /// 每种公共数据一项：先选一条（或新增，ID 为 0），再打开编辑窗口
        /// </summary>
        private static ToolStripMenuItem CommonDataMenu(string text, Action<CommonDataTypes, int> open)
        {
            var menu = new ToolStripMenuItem(text);
            foreach (CommonDataTypes t in Enum.GetValues(typeof(CommonDataTypes)))
            {
                string name = GetCommonDataTypeBLL.GetBLLByName(t).GetRemark();
                menu.DropDownItems.Add(Item(name, () =>
                {
                    int id = SelectRecord.Pick(name, DBTables.CommonData, "DataType=@p0 and IsDel=0", new object[] { t.ToString() }, "RIndex", true);
                    if (id > -1)
                        open(t, id);
                }));
            }
            return menu;
        }

        private void AddMenu(string text, params ToolStripItem[] items)
        {
            var menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            _menu.Items.Add(menu);
        }

        private static ToolStripMenuItem Item(string text, Action click)
        {
            return new ToolStripMenuItem(text, null, (s, e) => click());
        }

        /// <summary>
        /// 以子窗口打开
        /// </summary>
        public void OpenWindow(Form form)
        {
            form.MdiParent = this;
            form.Show();
        }

        /// <summary>
        /// 以对话框打开，关闭后释放
        /// </summary>
        public void OpenDailog(Form form)
        {
            form.ShowDialog(this);
            form.Dispose();
        }

        /// <summary>
        /// 把消息发给所有打开的窗体
        /// </summary>
        public void SendMsg(EventMsgs msg, object obj = null)
        {
            foreach (BaseForm form in Application.OpenForms.OfType<BaseForm>().ToList())
                form.GetMsg(msg, obj);
        }

        public int GetOpenFormCount()
        {
            return MdiChildren.Length;
        }
    }
}
