/*
 * Shows one stock requisition, read-only. ShowInfo loads the header for _ID through
 * StockOperateOrderBLL into the labels and refills the grid with its detail lines; when no record
 * exists it calls NoDataAndClose instead. The constructor sets _ID before InitUI because InitUI
 * loads at once. GetMsg reruns ShowInfo on RefreshList.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 领用单明细：一张领用单的表头、各行物品和出库状态，只读；收到 RefreshList 时重新读取
    /// </summary>
    public class OperateRequstInfo : ModifyForm
    {
        public OperateRequstInfo(int id)
        {
            InitializeComponent();
            _ID = id;
            InitUI();
        }

        protected override void InitUI()
        {
            SetWindowTitle("领用单明细");
            ShowInfo();
        }

        protected override void ShowInfo()
        {
            StockOperateOrderModel m = new StockOperateOrderBLL().GetModelByID(_ID);
            if (m == null)
            {
                NoDataAndClose();
                return;
            }
            labNo.Text = m.FNo;
            labActDate.Text = m.ActDate == null ? "" : m.ActDate.ShortDate();
            labActPsnName.Text = m.ActPsnName;
            labMember.Text = m.MemberNo + " " + m.MemberName;
            labOutStockProcessText.Text = m.OutStockProcessText;
            labRemark.Text = m.Remark;
            labAddUserName.Text = m.AddUserName;
            labAddDate.Text = m.AddTime == null ? "" : m.AddTime.ToString();
            // The grid is cleared first so a refresh replaces the lines instead of adding to them;
            // the values follow the column order set in InitializeComponent.
            dgvDetail.Rows.Clear();
            foreach (StockOperateOrderDetailModel l in new StockOperateOrderDetailBLL().GetModelByOrderID(_ID))
                dgvDetail.Rows.Add(l.GoodsNo, l.GoodsName, l.UnitName, l.Quantity, l.OutQuantity, l.OutStockProcessText, l.Remark);
        }

        protected override string CheckInputData()
        {
            return "";
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.RefreshList)
                ShowInfo();
        }

        private void OperateRequstInfo_Load(object sender, EventArgs e)
        {
            new DRADELIN.ClassLib.ControlStyle(this).SetStyle();
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private Panel panelMain;
        private Label labNo;
        private Label labActDate;
        private Label labActPsnName;
        private Label labMember;
        private Label labOutStockProcessText;
        private Label labRemark;
        private Label labAddUserName;
        private Label labAddDate;
        private DataGridView dgvDetail;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the caption at x and the value label 70 pixels to its right; panelMain must exist
        /// before this is called.
        /// </summary>
        private Label Field(string text, string name, int x, int y, int width = 160)
        {
            panelMain.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y), Text = text + "：" });
            var lab = new Label { Name = name, Location = new Point(x + 70, y), Size = new Size(width, 18) };
            panelMain.Controls.Add(lab);
            return lab;
        }

        /// <summary>
        /// dgvDetail is added first so it fills the space left by panel1 and panelMain, which docks
        /// below panel1.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var panel1 = new Panel { Dock = DockStyle.Top, Height = 48, Name = "panel1" };
            var toptoolStrip = new ToolScriptOperation(components)
            {
                AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "toptoolStrip",
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            var butExit = new ToolStripButton("退  出", global::DRADELIN.Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText };
            toptoolStrip.Items.Add(butExit);
            panel1.Controls.Add(toptoolStrip);
            panelMain = new Panel { Dock = DockStyle.Top, Height = 115, Name = "panelMain" };
            labNo = Field("领用单号", "labNo", 10, 12);
            labActDate = Field("领用日期", "labActDate", 250, 12);
            labActPsnName = Field("领用人", "labActPsnName", 10, 37);
            labMember = Field("使用人", "labMember", 250, 37, 260);
            labOutStockProcessText = Field("出库状态", "labOutStockProcessText", 10, 62);
            labRemark = Field("备注", "labRemark", 250, 62, 260);
            labAddUserName = Field("添加人", "labAddUserName", 10, 87);
            labAddDate = Field("添加时间", "labAddDate", 250, 87);
            dgvDetail = new DataGridView
            {
                Name = "dgvDetail", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 25
            };
            dgvDetail.Columns.Add("cGoodsNo", "物品编号");
            dgvDetail.Columns.Add("cGoodsName", "物品名称");
            dgvDetail.Columns.Add("cUnitName", "单位");
            dgvDetail.Columns.Add("cQuantity", "领用数量");
            dgvDetail.Columns.Add("cOutQuantity", "已出库数量");
            dgvDetail.Columns.Add("cOutStockProcessText", "出库状态");
            dgvDetail.Columns.Add("cRemark", "备注");
            ClientSize = new Size(640, 400);
            Controls.Add(dgvDetail);
            Controls.Add(panelMain);
            Controls.Add(panel1);
            Name = "OperateRequstInfo";
            Load += OperateRequstInfo_Load;
        }

        #endregion
    }
}
