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
                CommonDataMenu("公共数据", (t, id) => OpenDailog(id > 0 ? new CommonData.Modify(t, id) : new CommonData.Modify(t))),
                CommonDataMenu("公共数据(带编号)", (t, id) => OpenDailog(id > 0 ? new CommonData.ModifyWithNo(t, id) : new CommonData.ModifyWithNo(t))));
            AddMenu("会员",
                Item("会员列表", () => OpenWindow(new Member.List()))
#if ACCOUNTLIST
                , Item("会员账户", () => OpenWindow(new Member.AccountList()))
#endif
                );
            AddMenu("仓储",
                Item("领用单", () => OpenWindow(new StockManage.OperateRequstList())),
                Item("领用出库", () => OpenWindow(new StockManage.OperateRequstList(1))));
            AddMenu("系统",
                Item("数据库设置", () => OpenWindow(new SystemSet.DataBaseSetting())),
                Item("默认销售业务员", () => OpenDailog(new SystemSet.DefaultPsn(PsnWorkTypes.销售业务员))),
                Item("退出", Close));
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
