/*
 * Records a stock-out against a requisition order. ShowInfo loads the order and its lines and adds
 * one grid row per line in the same order, prefilling the quantity to issue with what is still
 * outstanding. OK commits the cell edit and checks every row through CheckInputData. It then adds
 * the issued quantities to the lines, recomputes line and order progress, and inserts the out bill
 * together with the updated order and lines in one Insert call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRADELIN.Global;
using DRADELIN.StockManage;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 领用出库：按领用单逐行填写本次出库数量（不超过未出库数量），保存出库单并更新各行和整张单的出库状态，
    /// 然后发出 RefreshList 并打开该领用单
    /// </summary>
    public class OperateRequstOutModify : ModifyForm
    {
        /// <summary>
        /// Loaded by ShowInfo; butOk_Click changes its progress fields in place before saving.
        /// </summary>
        private StockOperateOrderModel _order;

        /// <summary>
        /// Order lines, indexed the same way as the grid rows.
        /// </summary>
        private StockOperateOrderDetailModel[] _lines;

        public OperateRequstOutModify(double id)
        {
            InitializeComponent();
            // Convert.ToInt32 rounds a fractional id to the nearest integer.
            _ID = Convert.ToInt32(id);
            InitUI();
        }

        protected override void InitUI()
        {
            SetWindowTitle("领用出库");
            ShowInfo();
        }

        protected override void ShowInfo()
        {
            _order = new StockOperateOrderBLL().GetModelByID(_ID);
            if (_order == null)
            {
                NoDataAndClose();
                return;
            }
            _lines = new StockOperateOrderDetailBLL().GetModelByOrderID(_ID);
            labNo.Text = _order.FNo;
            labActDate.Text = _order.ActDate == null ? "" : _order.ActDate.ShortDate();
            labActPsnName.Text = _order.ActPsnName;
            labMember.Text = _order.MemberNo + " " + _order.MemberName;
            dgvDetail.Rows.Clear();
            // The remaining quantity appears twice: as a number in a read-only column and as an
            // invariant-culture string in the editable column, so by default everything left is
            // issued.
            foreach (StockOperateOrderDetailModel l in _lines)
                dgvDetail.Rows.Add(l.GoodsNo, l.GoodsName, l.UnitName, l.Quantity, l.OutQuantity, l.Quantity - l.OutQuantity, (l.Quantity - l.OutQuantity).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 第 row 行填写的本次出库数量；不是数字时为 null
        /// </summary>
        private decimal? ThisQuantity(int row)
        {
            decimal q;
            object value = dgvDetail.Rows[row].Cells["cThisQuantity"].Value;
            // A cell holds either the prefilled string or text the user typed; both are parsed
            // with the invariant culture, and an empty or non-numeric cell gives null.
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out q) ? q : (decimal?)null;
        }

        protected override string CheckInputData()
        {
            decimal total = 0;
            for (int i = 0; i < _lines.Length; i++)
            {
                decimal? q = ThisQuantity(i);
                decimal left = _lines[i].Quantity - _lines[i].OutQuantity;
                // Each row must lie between 0 and its remaining amount. For Quantity 10 and
                // OutQuantity 4 the limit is 6, so 7 is rejected, while 0 is accepted and the row
                // is later skipped.
                if (q == null || q < 0)
                    return "第" + (i + 1) + "行 " + _lines[i].GoodsName + " 的出库数量不正确！";
                if (q > left)
                    return "第" + (i + 1) + "行 " + _lines[i].GoodsName + " 的出库数量不能大于未出库数量 " + left + "！";
                total += q.Value;
            }
            // At least one row must issue something, so input that is zero on every row is
            // refused.
            if (total <= 0)
                return "请填写出库数量！";
            return "";
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its text is what gets checked.
            dgvDetail.EndEdit();
            string s = CheckInputData();
            if (s != "")
            {
                ShowErrorMsg(s);
                return;
            }
            var outLines = new List<StockOperateOutDetailModel>();
            for (int i = 0; i < _lines.Length; i++)
            {
                // CheckInputData has already confirmed that every row parses, so Value is present.
                decimal q = ThisQuantity(i).Value;
                if (q <= 0)
                    continue;
                StockOperateOrderDetailModel l = _lines[i];
                outLines.Add(new StockOperateOutDetailModel { OrderDetailID = l.ID, GoodsID = l.GoodsID, GoodsNo = l.GoodsNo, GoodsName = l.GoodsName, Quantity = q });
                // The line models are updated in memory so the order's overall progress can be
                // worked out from all lines next.
                l.OutQuantity += q;
                l.OutStockProcess = (int)StockOperateOrderBLL.GetOutStockProcess(l.Quantity, l.OutQuantity);
                l.OutStockProcessText = EnumManager.GetProcessesText(l.OutStockProcess);
            }
            _order.OutStockProcess = (int)StockOperateOrderBLL.GetOutStockProcess(_lines);
            _order.OutStockProcessText = EnumManager.GetProcessesText(_order.OutStockProcess);
            StockOperateOutModel bill = new StockOperateOutModel
            {
                FNo = PublicMethods.GetNewNo(DBTables.StockOperateOut),
                ActDate = datActDate.Value.Date,
                OrderID = _order.ID, OrderNo = _order.FNo, Remark = tRemark.Text,
                AddUserID = GlobalData.LoginUser.UserID, AddUserName = GlobalData.LoginUser.UserName, AddTime = BossDateTime.Now
            };
            ExecuteInfo ef = new StockOperateOutBLL().Insert(bill, outLines.ToArray(), _order, _lines);
            if (!ef.IsSuccessed)
            {
                ShowErrorMsg("出库失败！" + ef.Message);
                // Reloading discards the in-memory quantity and progress changes made above, so a
                // retry starts from stored data.
                ShowInfo();
                return;
            }
            GlobalData.MainForm.SendMsg(EventMsgs.RefreshList);
            Close();
            // The requisition order's info window opens after this form closes.
            GlobalData.MainForm.OpenWindow(new OperateRequstInfo(_ID));
        }

        private void OperateRequstOutModify_Load(object sender, EventArgs e)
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
        private BossDateTimePicker datActDate;
        private BossTextBox tRemark;
        private DataGridView dgvDetail;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a caption label 3 pixels lower than its control, with the control 70 pixels to
        /// the right at the given width.
        /// </summary>
        private T Field<T>(string text, T c, int x, int y, int width = 160) where T : Control
        {
            panelMain.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = text + "：" });
            c.Location = new Point(x + 70, y);
            c.Size = new Size(width, 21);
            panelMain.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Only cThisQuantity is editable, and EditOnEnter opens a cell for typing as soon as it is
        /// entered.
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
            var butOk = new ToolStripButton("出  库", global::DRADELIN.Properties.Resources.outStock) { Name = "butOk", TextImageRelation = TextImageRelation.ImageAboveText };
            var butExit = new ToolStripButton("退  出", global::DRADELIN.Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText };
            butOk.Click += butOk_Click;
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butOk, new ToolStripSeparator(), butExit });
            panel1.Controls.Add(toptoolStrip);
            panelMain = new Panel { Dock = DockStyle.Top, Height = 110, Name = "panelMain" };
            labNo = Field("领用单号", new Label { Name = "labNo" }, 10, 12);
            labActDate = Field("领用日期", new Label { Name = "labActDate" }, 250, 12);
            labActPsnName = Field("领用人", new Label { Name = "labActPsnName" }, 10, 40);
            labMember = Field("使用人", new Label { Name = "labMember" }, 250, 40, 260);
            datActDate = Field("出库日期", new BossDateTimePicker { Name = "datActDate" }, 10, 70);
            tRemark = Field("备注", new BossTextBox { Name = "tRemark", MaxLength = 250 }, 250, 70, 260);
            dgvDetail = new DataGridView
            {
                Name = "dgvDetail", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                EditMode = DataGridViewEditMode.EditOnEnter, RowHeadersWidth = 25
            };
            dgvDetail.Columns.Add("cGoodsNo", "物品编号");
            dgvDetail.Columns.Add("cGoodsName", "物品名称");
            dgvDetail.Columns.Add("cUnitName", "单位");
            dgvDetail.Columns.Add("cQuantity", "领用数量");
            dgvDetail.Columns.Add("cOutQuantity", "已出库数量");
            dgvDetail.Columns.Add("cLeftQuantity", "未出库数量");
            dgvDetail.Columns.Add("cThisQuantity", "本次出库数量");
            foreach (DataGridViewColumn c in dgvDetail.Columns)
                c.ReadOnly = c.Name != "cThisQuantity";
            ClientSize = new Size(760, 400);
            Controls.Add(dgvDetail);
            Controls.Add(panelMain);
            Controls.Add(panel1);
            Name = "OperateRequstOutModify";
            Load += OperateRequstOutModify_Load;
        }

        #endregion
    }
}
