/*
 * Collects a new stock requisition: the date, an employee from cbPsn, a member picked from the
 * member list, and goods lines held in _lines. Every change to the member or the lines reruns
 * ShowInfo, which rebuilds the grid from _lines, so grid row i is _lines[i]. butOk_Click validates
 * the input and builds the header with a new number and the login user as creator and updater. It
 * inserts the header with its lines in one StockOperateOrderBLL call. On success it sends
 * RefreshList, closes and opens OperateRequstInfo for the new id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.Global;
using DRADELIN.QueryLib;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 新增领用单：领用日期、领用人（职员）、使用人（会员）和领用的物品；保存后发出 RefreshList 并打开该单
    /// </summary>
    public class OperateRequstModify : ModifyForm
    {
        /// <summary>
        /// Null until a member is picked; CheckInputData refuses to save without one.
        /// </summary>
        private V_MembersModel _member;

        private readonly List<StockOperateOrderDetailModel> _lines = new List<StockOperateOrderDetailModel>();

        public OperateRequstModify()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            SetWindowTitle("新增领用单");
            cbPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbGoods.DataBindWithIDFNoAndFNameNoDefault(new GoodsBLL().GetData("IsDel=0"));
            ShowInfo();
        }

        protected override void ShowInfo()
        {
            tMember.Text = _member == null ? "" : _member.FNo + " " + _member.FName;
            dgvDetail.Rows.Clear();
            foreach (StockOperateOrderDetailModel l in _lines)
                dgvDetail.Rows.Add(l.GoodsNo, l.GoodsName, l.UnitName, l.Quantity, l.Remark);
        }

        /// <summary>
        /// 在会员列表中选择使用人
        /// </summary>
        private void butSelectMember_Click(object sender, EventArgs e)
        {
            Member.List list = new Member.List(new Q_Member { SelectOne = true });
            // The list calls back with the chosen member, which replaces any earlier choice and is
            // shown at once.
            list.GetMembersModel = m => { _member = m; ShowInfo(); };
            GlobalData.MainForm.OpenDailog(list);
        }

        /// <summary>
        /// 把所选物品和数量加为一行
        /// </summary>
        private void butAddLine_Click(object sender, EventArgs e)
        {
            decimal quantity;
            if (cbGoods.Value == null)
            {
                ShowErrorMsg("请选择物品！");
                return;
            }
            // The quantity must parse as a decimal above zero; "0" or "abc" is refused.
            if (!decimal.TryParse(tQuantity.Text, out quantity) || quantity <= 0)
            {
                ShowErrorMsg("领用数量必须大于0！");
                return;
            }
            // The goods record is read again so the line stores its current number, name and unit;
            // each new line starts with status Processes.No.
            GoodsModel g = new GoodsBLL().GetModelByID(cbGoods.ValueToInt());
            _lines.Add(new StockOperateOrderDetailModel
            {
                GoodsID = g.ID, GoodsNo = g.FNo, GoodsName = g.FName, UnitName = g.UnitName, Quantity = quantity,
                OutStockProcess = (int)Processes.No, OutStockProcessText = EnumManager.GetProcessesText((int)Processes.No),
                Remark = tLineRemark.Text
            });
            // Only the quantity and line remark are cleared, so the selected goods stay for the
            // next line.
            tQuantity.Text = "";
            tLineRemark.Text = "";
            ShowInfo();
        }

        /// <summary>
        /// 删除选中的行
        /// </summary>
        private void butDelLine_Click(object sender, EventArgs e)
        {
            if (dgvDetail.CurrentRow != null)
            {
                // The grid is rebuilt from _lines and allows a single selection, so the current
                // row index is the list index.
                _lines.RemoveAt(dgvDetail.CurrentRow.Index);
                ShowInfo();
            }
        }

        protected override string CheckInputData()
        {
            if (cbPsn.Value == null)
                return "请选择领用人！";
            if (_member == null)
                return "请选择使用人！";
            if (_lines.Count == 0)
                return "请添加领用的物品！";
            return "";
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            string s = CheckInputData();
            if (s != "")
            {
                ShowErrorMsg(s);
                return;
            }
            // ActPsnName is read from the employee record at save time; the header starts at
            // Processes.No, as each line does.
            StockOperateOrderModel m = new StockOperateOrderModel
            {
                FNo = PublicMethods.GetNewNo(DBTables.StockOperateOrder),
                BillType = BillTypes.StockRequestOrder.ToString(),
                ActDate = datActDate.Value.Date,
                ActPsnID = cbPsn.ValueToInt(), ActPsnName = new PsnBLL().GetModelByID(cbPsn.ValueToInt()).FName,
                MemberID = _member.ID, MemberNo = _member.FNo, MemberName = _member.FName,
                OutStockProcess = (int)Processes.No, OutStockProcessText = EnumManager.GetProcessesText((int)Processes.No),
                Remark = tRemark.Text,
                AddUserID = GlobalData.LoginUser.UserID, AddUserName = GlobalData.LoginUser.UserName, AddTime = BossDateTime.Now,
                UpdateUserID = GlobalData.LoginUser.UserID, UpdateUserName = GlobalData.LoginUser.UserName, UpdateTime = BossDateTime.Now
            };
            ExecuteInfo ef = new StockOperateOrderBLL().Insert(m, _lines.ToArray());
            if (!ef.IsSuccessed)
            {
                ShowErrorMsg("保存失败！" + ef.Message);
                return;
            }
            // On success the result's Message carries the new order id.
            _ID = Convert.ToInt32(ef.Message);
            // Sent before this form closes and the new order opens in OperateRequstInfo.
            GlobalData.MainForm.SendMsg(EventMsgs.RefreshList);
            Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstInfo(_ID));
        }

        private void OperateRequstModify_Load(object sender, EventArgs e)
        {
            new DRADELIN.ClassLib.ControlStyle(this).SetStyle();
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private Panel panelMain;
        private BossDateTimePicker datActDate;
        private BossComboBox cbPsn;
        private TextBox tMember;
        private BossTextBox tRemark;
        private BossComboBox cbGoods;
        private BossTextBox tQuantity;
        private BossTextBox tLineRemark;
        private DataGridView dgvDetail;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The caption sits 4 pixels lower than the control so it lines up with the control's text;
        /// the control starts 70 pixels right of x.
        /// </summary>
        private void Field(string text, Control c, int x, int y, int width = 160)
        {
            panelMain.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 4), Text = text + "：" });
            c.Location = new Point(x + 70, y);
            c.Size = new Size(width, 21);
            panelMain.Controls.Add(c);
        }

        /// <summary>
        /// dgvDetail is added first so it takes the space left by the two top panels.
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
            var butOk = new ToolStripButton("保  存", global::DRADELIN.Properties.Resources.ok) { Name = "butOk", TextImageRelation = TextImageRelation.ImageAboveText };
            var butExit = new ToolStripButton("退  出", global::DRADELIN.Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText };
            butOk.Click += butOk_Click;
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butOk, new ToolStripSeparator(), butExit });
            panel1.Controls.Add(toptoolStrip);
            panelMain = new Panel { Dock = DockStyle.Top, Height = 180, Name = "panelMain" };
            datActDate = new BossDateTimePicker { Name = "datActDate" };
            cbPsn = new BossComboBox { Name = "cbPsn", DropDownStyle = ComboBoxStyle.DropDownList };
            tMember = new TextBox { Name = "tMember", ReadOnly = true };
            var butSelectMember = new Button { Name = "butSelectMember", Text = "选择会员", Location = new Point(400, 44), Size = new Size(75, 23) };
            butSelectMember.Click += butSelectMember_Click;
            tRemark = new BossTextBox { Name = "tRemark", MaxLength = 250 };
            cbGoods = new BossComboBox { Name = "cbGoods", DropDownStyle = ComboBoxStyle.DropDownList };
            tQuantity = new BossTextBox { Name = "tQuantity", DataType = TextType.Decimal2 };
            tLineRemark = new BossTextBox { Name = "tLineRemark", MaxLength = 250 };
            var butAddLine = new Button { Name = "butAddLine", Text = "添加物品", Location = new Point(400, 143), Size = new Size(75, 23) };
            var butDelLine = new Button { Name = "butDelLine", Text = "删除物品", Location = new Point(480, 143), Size = new Size(75, 23) };
            butAddLine.Click += butAddLine_Click;
            butDelLine.Click += butDelLine_Click;
            Field("领用日期", datActDate, 10, 12);
            Field("领用人", cbPsn, 250, 12);
            Field("使用人", tMember, 10, 45, 320);
            panelMain.Controls.Add(butSelectMember);
            Field("备注", tRemark, 10, 78, 545 - 70);
            Field("物品", cbGoods, 10, 114);
            Field("数量", tQuantity, 250, 114, 70);
            Field("物品备注", tLineRemark, 10, 144, 310);
            panelMain.Controls.Add(butAddLine);
            panelMain.Controls.Add(butDelLine);
            dgvDetail = new DataGridView
            {
                Name = "dgvDetail", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 25
            };
            dgvDetail.Columns.Add("cGoodsNo", "物品编号");
            dgvDetail.Columns.Add("cGoodsName", "物品名称");
            dgvDetail.Columns.Add("cUnitName", "单位");
            dgvDetail.Columns.Add("cQuantity", "领用数量");
            dgvDetail.Columns.Add("cRemark", "备注");
            ClientSize = new Size(600, 450);
            Controls.Add(dgvDetail);
            Controls.Add(panelMain);
            Controls.Add(panel1);
            StartPosition = FormStartPosition.CenterParent;
            Name = "OperateRequstModify";
            Load += OperateRequstModify_Load;
        }

        #endregion
    }
}
