/*
 * Records one payment against a cost. ShowInfo loads the cost, works out the unpaid amount as the
 * cost's amount minus what is already paid, and prefills the payment amount with it. On OK the
 * unpaid amount is recomputed from the database and the input is checked against it. The new
 * payment row and the cost's payment-progress update are then sent together as one command list.
 * On success the form broadcasts SetPurchasingReceiver with the cost ID, which the payment list
 * listens for, and then closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using DRADELIN.Global;

namespace DRADELIN
{
    /// <summary>
    /// 费用付款：为一笔进货费用或销售费用付款，金额不超过未付款；保存后更新费用的付款进度
    /// </summary>
    public class PayCostModify : ModifyForm
    {
        /// <summary>
        /// Cost ID taken from the double passed to the constructor; the cast drops any fraction.
        /// </summary>
        private readonly int _costID;
        private PurchaseCostModel _cost;
        /// <summary>
        /// Amount still unpaid; set in ShowInfo and reset in butOk_Click before validation, so
        /// CheckInputData compares against the latest figure.
        /// </summary>
        private decimal _noPayMoney;

        private ToolScriptOperation toptoolStrip;
        private ToolStripButton butOk;
        private ToolStripButton butExit;
        private Label labCostNo;
        private Label labActMoney;
        private Label labHavePayMoney;
        private Label labNoPayMoney;
        private BossTextBox tActPrice;
        private BossDateTimePicker datActDate;
        private BossComboBox cbActPsn;
        private BossComboBox cbPayType;
        private BossTextBox tRemark;

        /// <summary>
        /// 为费用 costID 新增付款
        /// </summary>
        public PayCostModify(double costID)
        {
            _costID = (int)costID;
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            SetWindowTitle("费用付款");
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            cbPayType.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.PayMonth).GetDataWithOutLock());
            // Falls back to the first payment type when binding leaves nothing selected, so the
            // required field starts filled.
            if (cbPayType.Value == null && cbPayType.Items.Count > 0)
                cbPayType.SelectedIndex = 0;
            ShowInfo();
        }

        protected override void ShowInfo()
        {
            _cost = new PurchaseCostBLL().GetModelByID(_costID);
            // A missing or deleted cost (IsDel not 0) closes the form instead of showing it.
            if (_cost == null || _cost.IsDel != 0)
            {
                NoDataAndClose();
                return;
            }
            decimal havePayMoney = new PurchaseCostBLL().GetHavePayMoneyByID(_costID);
            // Example: a cost of 500.00 with 320.00 already paid leaves 180.00, which also becomes
            // the prefilled amount.
            _noPayMoney = _cost.ActMoney - havePayMoney;
            labCostNo.Text = _cost.FNo;
            labActMoney.Text = _cost.ActMoney.ToString("0.00");
            labHavePayMoney.Text = havePayMoney.ToString("0.00");
            labNoPayMoney.Text = _noPayMoney.ToString("0.00");
            tActPrice.Text = _noPayMoney.ToString("0.00");
        }

        protected override string CheckInputData()
        {
            decimal money;
            if (!tActPrice.ValueIsEffect() || !decimal.TryParse(tActPrice.Text, out money) || money <= 0)
                return "付款金额有误！";
            // Paying exactly the unpaid balance is allowed; with 180.00 unpaid, 180.01 is
            // rejected.
            if (money > _noPayMoney)
                return "付款金额不能大于未付款：" + _noPayMoney.ToString("0.00") + "！";
            if (!cbActPsn.ValueIsEffect())
                return "请选择付款人！";
            if (!cbPayType.ValueIsEffect())
                return "请选择付款方式！";
            return "";
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // 未付款按保存时的已付款重算，其间别处的付款也计入
            _noPayMoney = _cost.ActMoney - new PurchaseCostBLL().GetHavePayMoneyByID(_costID);
            string msg = CheckInputData();
            if (msg != "")
            {
                ShowErrorMsg(msg);
                return;
            }
            var pay = new PayCostModel
            {
                FNo = PublicMethods.GetNewNo(DBTables.PayCost),
                CostID = _costID,
                CostNo = _cost.FNo,
                ActMoney = Convert.ToDecimal(tActPrice.Text),
                ActDate = new BossDateTime(datActDate.Value.Date),
                ActPsnID = cbActPsn.ValueToInt(),
                ActPsnName = cbActPsn.Text,
                PayTypeID = cbPayType.ValueToInt(),
                PayTypeText = cbPayType.Text,
                Remark = tRemark.Text,
                AddUserID = GlobalData.LoginUser.UserID,
                AddUserName = GlobalData.LoginUser.UserName,
                AddTime = BossDateTime.Now,
                UpdateUserID = GlobalData.LoginUser.UserID,
                UpdateUserName = GlobalData.LoginUser.UserName,
                UpdateTime = BossDateTime.Now
            };
            PurchaseCostBLL bllCost = new PurchaseCostBLL();
            // Paid total after this payment = amount − unpaid + this payment; e.g. 500 − 180 + 100
            // = 420, passed with 500 to get the new progress value.
            int process = PurchaseCostBLL.GetPaymentProcess(_cost.ActMoney, _cost.ActMoney - _noPayMoney + pay.ActMoney);
            // Both commands are handed to ExecuteNonQueryCmd in one list; if it reports failure
            // the form stays open with the message and nothing is broadcast.
            ExecuteInfo ret = PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                new PayCostBLL().GetInsertCommand(pay),
                bllCost.GetUpdatePaymentCommand(_costID, process)
            });
            if (!ret.IsSuccessed)
            {
                ShowErrorMsg("付款失败！" + ret.Message);
                return;
            }
            GlobalData.MainForm.SendMsg(EventMsgs.SetPurchasingReceiver, _costID);
            Close();
        }

        private static Label Caption(string text, int x, int y)
        {
            // The 3-pixel drop lines the caption text up with the input control placed beside it
            // at the same y.
            return new Label { Text = text, AutoSize = true, Location = new Point(x, y + 3) };
        }

        private void InitializeComponent()
        {
            var components = new System.ComponentModel.Container();
            Disposed += (s, e) => components.Dispose();
            var panel1 = new Panel { Dock = DockStyle.Top, Height = 48, Name = "panel1" };
            toptoolStrip = new ToolScriptOperation(components)
            {
                AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "toptoolStrip",
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            butOk = new ToolStripButton("确  定", global::DRADELIN.Properties.Resources.ok) { Name = "butOk", TextImageRelation = TextImageRelation.ImageAboveText };
            butExit = new ToolStripButton("退  出", global::DRADELIN.Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText };
            butOk.Click += butOk_Click;
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butOk, new ToolStripSeparator(), butExit });
            panel1.Controls.Add(toptoolStrip);

            var panel2 = new Panel { Dock = DockStyle.Fill, Name = "panel2" };
            labCostNo = new Label { AutoSize = true, Location = new Point(105, 15), Name = "labCostNo" };
            labActMoney = new Label { AutoSize = true, Location = new Point(370, 15), Name = "labActMoney" };
            labHavePayMoney = new Label { AutoSize = true, Location = new Point(105, 42), Name = "labHavePayMoney" };
            labNoPayMoney = new Label { AutoSize = true, Location = new Point(370, 42), Name = "labNoPayMoney", ForeColor = Color.Red };
            tActPrice = new BossTextBox { AllowNull = false, DataType = TextType.Money, ChageEnterToTab = true, Location = new Point(105, 66), Size = new Size(120, 21), Name = "tActPrice", TextAlign = HorizontalAlignment.Right };
            datActDate = new BossDateTimePicker { Location = new Point(370, 66), Size = new Size(120, 21), Name = "datActDate" };
            cbActPsn = new BossComboBox { AllowNull = false, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(105, 96), Size = new Size(120, 20), Name = "cbActPsn" };
            cbPayType = new BossComboBox { AllowNull = false, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(370, 96), Size = new Size(120, 20), Name = "cbPayType" };
            tRemark = new BossTextBox { Multiline = true, MaxLength = 250, Location = new Point(105, 126), Size = new Size(385, 60), Name = "tRemark" };
            panel2.Controls.AddRange(new Control[]
            {
                Caption("费用单号：", 35, 12), labCostNo, Caption("费用金额：", 300, 12), labActMoney,
                Caption("已付款：", 47, 39), labHavePayMoney, Caption("未付款：", 312, 39), labNoPayMoney,
                Caption("付款金额：", 35, 66), tActPrice, Caption("付款日期：", 300, 66), datActDate,
                Caption("付款人：", 47, 96), cbActPsn, Caption("付款方式：", 300, 96), cbPayType,
                Caption("备注：", 59, 126), tRemark
            });
            ClientSize = new Size(540, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Controls.Add(panel2);
            Controls.Add(panel1);
            Load += (s, e) => new DRADELIN.ClassLib.ControlStyle(this).SetStyle();
        }
    }
}
