/*
 * Lists, in a paged read-only grid, the undeleted payments recorded against one cost number,
 * newest first. The constructor stores the number before InitializeComponent builds the toolbar,
 * grid and pager, and InitUI then ties the grid's query to that number as parameter @p0. The grid
 * binds on Load and on Refresh. Double-clicking a data row opens that payment's info window by its
 * ID. A SetPurchasingReceiver message, which the payment form sends after saving, reloads the
 * list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.Global;

namespace DRADELIN
{
    /// <summary>
    /// 一笔费用（进货费用或销售费用）的付款明细；双击一行查看该付款
    /// </summary>
    public class PayCostDetailList : ListForm
    {
        private readonly string _costNo;
        private BossDataGridView dgvList;
        private ToolStripPageSplit tsPageSplit;

        public PayCostDetailList(string costNo)
        {
            _costNo = costNo;
            InitializeComponent();
            Text = "费用付款明细：" + costNo;
            InitUI();
        }

        protected override void InitUI()
        {
            dgvList.AutoGenerateColumns = false;
            dgvList.PageChanger = tsPageSplit;
            dgvList.UniqueColumn = dgvList.Columns["cID"];
            dgvList.SelectDataSQL = new SelectDataSQL(DBTables.PayCost) { GetWhere = GetWhere, Values = new object[] { _costNo }, OrderBy = "ActDate desc,FNo desc" };
            dgvList.ExportExcelName = Text;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        protected override string GetWhere()
        {
            // @p0 is filled from the Values array set in InitUI, so the cost number goes in as a
            // parameter rather than as SQL text.
            return "IsDel=0 and CostNo=@p0";
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.SetPurchasingReceiver)
                DgvListDataBind();
        }

        public override void OpenDetailWindow()
        {
            int id = dgvList.GetSelectID();
            // Only a positive ID opens a window; any other value is ignored.
            if (id > 0)
                GlobalData.MainForm.OpenWindow(new PurchaseOrder.PayCostInfo(id));
        }

        private static BaseDataGridViewTextColumn Col(string name, string header, TextType type = TextType.Text, bool visible = true)
        {
            return new BaseDataGridViewTextColumn
            {
                DataPropertyName = name, HeaderText = header, Name = "c" + name, TextType = type, Visible = visible,
                ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable
            };
        }

        private void InitializeComponent()
        {
            var components = new System.ComponentModel.Container();
            Disposed += (s, e) => components.Dispose();
            var panel1 = new Panel { Dock = DockStyle.Top, Height = 48, Name = "panel1" };
            var toptoolStrip = new ToolScriptOperation(components)
            {
                AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "toptoolStrip",
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            var butRefresh = new ToolStripButton("刷  新", global::DRADELIN.Properties.Resources.refresh) { Name = "butRefresh", TextImageRelation = TextImageRelation.ImageAboveText };
            var butExit = new ToolStripButton("退  出", global::DRADELIN.Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText };
            butRefresh.Click += (s, e) => DgvListDataBind();
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butRefresh, new ToolStripSeparator(), butExit });
            panel1.Controls.Add(toptoolStrip);
            var panel3 = new Panel { Dock = DockStyle.Bottom, Height = 32, Name = "panel3" };
            tsPageSplit = new ToolStripPageSplit(components) { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "tsPageSplit" };
            panel3.Controls.Add(tsPageSplit);
            dgvList = new BossDataGridView
            {
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, CanExportExcel = true, Dock = DockStyle.Fill, Name = "dgvList",
                ReadOnly = true, RowHeadersWidth = 20, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            dgvList.Columns.AddRange(Col("FNo", "付款单号"), Col("ActDate", "付款日期", TextType.Date), Col("ActMoney", "付款金额", TextType.Decimal2),
                Col("PayTypeText", "付款方式"), Col("ActPsnName", "付款人"), Col("Remark", "备注"), Col("ID", "ID", TextType.Hide, false));
            dgvList.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) OpenDetailWindow(); };
            var panelList = new Panel { Dock = DockStyle.Fill, Name = "panelList" };
            panelList.Controls.Add(dgvList);
            panelList.Controls.Add(panel3);
            ClientSize = new Size(760, 400);
            Controls.Add(panelList);
            Controls.Add(panel1);
            Load += (s, e) =>
            {
                DgvListDataBind();
                new DRADELIN.ClassLib.ControlStyle(this).SetStyle();
            };
        }
    }
}
