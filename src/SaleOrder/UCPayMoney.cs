/*
 * Builds the payment panel of a sale checkout. DataBind creates one money box per pay type from
 * the PayMonth common data. ShowDataForAdd or ShowDataForModify then loads the amount due and the
 * member's balance and points. CaculateGiveChange turns the boxes into the account balance, pay
 * total, points earned and change. FillPayMoney puts the account deduction in tAccountMinus and
 * the rest in one pay box. _colMoney, _accountMoney and _pointsAmount are set only through their
 * properties, and _accountMinus and _payAmount only by CaculateGiveChange, so the getters return
 * the last recalculated values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.labelEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Model;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售结账的付款面板：每种付款方式（公共数据 PayMonth）一个金额框，账户扣款（不超过会员的账户余额）和积分。
    /// 调用次序：DataBind，ShowDataForAdd 或 ShowDataForModify，BindCalulateEvt；保存前 CheckInputData
    /// </summary>
    public class UCPayMoney : BaseUI
    {
        private double _colMoney;
        private double _accountMoney;
        /// <summary>
        /// Last account deduction parsed from tAccountMinus by CaculateGiveChange; CheckInputData
        /// compares this copy, not the box text, with _accountMoney.
        /// </summary>
        private double _accountMinus;
        /// <summary>
        /// The account deduction plus every pay box, rounded; the points and change labels are
        /// computed from it.
        /// </summary>
        private double _payAmount;
        private double _pointsAmount;
        /// <summary>
        /// Points for this checkout as parsed from tActPoints; non-numeric or negative text is held
        /// as 0.
        /// </summary>
        private double _actPoints;
        /// <summary>
        /// Pay-type boxes in the order of the PayMonth rows; a box's position here is also its row
        /// on the panel.
        /// </summary>
        private readonly List<BossTextBox> _payBoxes = new List<BossTextBox>();
        private readonly Dictionary<BossTextBox, string> _payTypeNames = new Dictionary<BossTextBox, string>();
        /// <summary>
        /// Box that receives the remainder on prefill and on double-click of tAccountMinus; it
        /// stays null when DataBind finds no pay type, and then every box is filled with 0.
        /// </summary>
        private BossTextBox _defaultPayBox;

        private readonly GroupBox groupPayType = new GroupBox { Text = "付款方式", Location = new Point(4, 1), Size = new Size(300, 284), Name = "groupPayType" };
        private readonly GroupBox groupAccount = new GroupBox { Text = "账户与积分", Location = new Point(312, 1), Size = new Size(330, 284), Name = "groupAccount" };
        private readonly DoubleLabel labAccountMoney = new DoubleLabel { Name = "labAccountMoney" };
        private readonly BossTextBox tAccountMinus = MoneyBox("tAccountMinus");
        private readonly DoubleLabel labAccountBalance = new DoubleLabel { Name = "labAccountBalance" };
        private readonly DoubleLabel labPayAmount = new DoubleLabel { Name = "labPayAmount" };
        private readonly DoubleLabel labGiveChange = new DoubleLabel { Name = "labGiveChange" };
        private readonly DoubleLabel labPointsAmount = new DoubleLabel { Name = "labPointsAmount" };
        private readonly BossTextBox tActPoints = MoneyBox("tActPoints");
        private readonly DoubleLabel labNewPoints = new DoubleLabel { Name = "labNewPoints" };
        /// <summary>
        /// The tooltip is not placed in a components container, so the constructor disposes it from
        /// the Disposed handler.
        /// </summary>
        private readonly ToolTip toolTip1 = new ToolTip { InitialDelay = 10, ShowAlways = true };

        public UCPayMoney()
        {
            Size = new Size(646, 290);
            Controls.Add(groupPayType);
            Controls.Add(groupAccount);
            // rows and captions pair up by index, so both arrays must keep the same length and
            // order; row i sits at y = 22 + 30·i, so the eighth row (i = 7) lands at 232, inside
            // the 284-high group.
            Control[] rows = { labAccountMoney, tAccountMinus, labAccountBalance, labPayAmount, labGiveChange, labPointsAmount, tActPoints, labNewPoints };
            string[] captions = { "账户金额：", "账户扣款：", "账户余额：", "付款合计：", "找零：", "原积分：", "本次积分：", "现积分：" };
            for (int i = 0; i < rows.Length; i++)
                AddRow(groupAccount, captions[i], rows[i], i);
            foreach (DoubleLabel label in rows.OfType<DoubleLabel>())
                label.Text = "0";
            // Double-clicking the account box redoes the prefill into the default pay type, not
            // into the account box.
            tAccountMinus.DoubleClick += (s, e) => FillPayMoney(_defaultPayBox);
            // Subscribed here, unlike the money boxes, so new points follow every change of
            // tActPoints, including when CaculateGiveChange writes it.
            tActPoints.TextChanged += tActPoints_TextChanged;
            toolTip1.SetToolTip(tAccountMinus, "双击自动填充");
            Disposed += (s, e) => toolTip1.Dispose();
        }

        private static BossTextBox MoneyBox(string name)
        {
            // Money-typed box that starts at "0" and moves focus on Enter; the account box, the
            // points box and every pay-type box use it.
            return new BossTextBox { Name = name, AllowNull = false, ChageEnterToTab = true, DataType = TextType.Money, MaxLength = 50, Text = "0", TextAlign = HorizontalAlignment.Right };
        }

        private static void AddRow(GroupBox group, string caption, Control control, int row)
        {
            group.Controls.Add(new Label { Text = caption, AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Location = new Point(8, 22 + row * 30), Size = new Size(100, 21) });
            control.Location = new Point(112, 22 + row * 30);
            control.Size = new Size(150, 21);
            group.Controls.Add(control);
        }

        /// <summary>
        /// 每种付款方式一个金额框；默认的付款方式（IsDef 为 1，没有时为第一种）在预填时收下账户扣不了的部分
        /// </summary>
        public void DataBind()
        {
            // Removing controls from a collection does not dispose them, so the old boxes are
            // disposed before the group is cleared and rebuilt.
            foreach (BossTextBox box in _payBoxes)
                box.Dispose();
            groupPayType.Controls.Clear();
            _payBoxes.Clear();
            _payTypeNames.Clear();
            _defaultPayBox = null;
            bool defaultIsDef = false;
            DataTable dt = new CommonDataBLL(CommonDataTypes.PayMonth).GetDataWithOutLock();
            foreach (DataRow row in dt.Rows)
            {
                // Tag keeps the pay type id as an int; GetPayTypeList casts it back, and
                // ShowDataForModify compares it as a string with PayTypeID.
                BossTextBox box = MoneyBox("tPay" + row["FValue"]);
                box.Tag = Convert.ToInt32(row["FValue"]);
                box.DoubleClick += (s, e) => FillPayMoney((BossTextBox)s);
                toolTip1.SetToolTip(box, "双击自动填充");
                AddRow(groupPayType, row["FName"] + "：", box, _payBoxes.Count);
                _payBoxes.Add(box);
                _payTypeNames[box] = row["FName"].ToString();
                bool isDef = Convert.ToString(row["IsDef"]) == "1";
                // The first row becomes the default, and only the first row with IsDef = "1" can
                // replace it: with rows A (0), B (1), C (1) the default goes from A to B, and C is
                // skipped because defaultIsDef is already true.
                if (_defaultPayBox == null || isDef && !defaultIsDef)
                {
                    _defaultPayBox = box;
                    defaultIsDef = isDef;
                }
            }
        }

        public void BindCalulateEvt()
        {
            // Call this once, after DataBind: it subscribes only the boxes that exist now, and it
            // adds the handlers again on each call.
            tAccountMinus.TextChanged += MoneyChanged;
            foreach (BossTextBox box in _payBoxes)
                box.TextChanged += MoneyChanged;
            // Refreshes the labels from the values already loaded, including those
            // ShowDataForModify wrote without a recalculation.
            CaculateGiveChange();
        }

        /// <summary>
        /// 新结账：应收、会员的账户余额和积分；预填账户扣款，其余记在默认的付款方式
        /// </summary>
        public void ShowDataForAdd(double colMoney, decimal accountMoney, decimal points)
        {
            // Both fields must be set before FillPayMoney, which reads them.
            ColMoney = colMoney;
            AccountMoney = Convert.ToDouble(accountMoney);
            PointsAmount = Convert.ToDouble(points);
            FillPayMoney(_defaultPayBox);
        }

        /// <summary>
        /// 修改结账单：可用的账户余额含本单的扣款，原积分不含本单的积分；各付款方式的金额取自其明细
        /// </summary>
        public void ShowDataForModify(V_PaySaleOrderModel model)
        {
            V_MembersModel member = new V_MembersBLL().GetModelByID(model.MemberID);
            ColMoney = Convert.ToDouble(model.SaleOrderMoney - model.HavePayMoney);
            // Example: a member balance of 20 plus this order's deduction of 30 gives 50
            // available; with no member record the base is 0.
            AccountMoney = Convert.ToDouble((member == null ? 0 : member.CAccountMoney) + model.AccountMinus);
            // Example: 120 member points less the 20 this order earned gives 100 original points.
            PointsAmount = Convert.ToDouble((member == null ? 0 : member.CPoints) - model.ActPoints);
            // Until BindCalulateEvt has run, these Text assignments do not recalculate; the later
            // BindCalulateEvt call does.
            tAccountMinus.Text = model.AccountMinus.ToString();
            // Only detail rows of this order number with IsDel = 0 are read; FNo is passed as the
            // parameter @p0.
            DataTable dt = DBHelper.Query("select PayTypeID, ActMoney from " + DBTables.PaySaleOrderDetail + " where FNo=@p0 and IsDel=0", model.FNo);
            foreach (DataRow row in dt.Rows)
            {
                // Detail rows whose pay type has no box from DataBind are skipped.
                BossTextBox box = _payBoxes.FirstOrDefault(b => Convert.ToString(b.Tag) == Convert.ToString(row["PayTypeID"]));
                if (box != null)
                    box.Text = Convert.ToDecimal(row["ActMoney"]).ToString();
            }
            // This sets _actPoints through tActPoints_TextChanged, but the next CaculateGiveChange
            // overwrites tActPoints from the pay total.
            tActPoints.Text = model.ActPoints.ToString();
        }

        /// <summary>
        /// 账户扣可扣的部分，余下的记在 box 上，其他付款方式为 0
        /// </summary>
        private void FillPayMoney(BossTextBox box)
        {
            // PayMoneyCalculate.AccountMinus decides from the amount due and the balance; the
            // rest, rounded, goes into box, and every other box gets 0.
            double accountMinus = PayMoneyCalculate.AccountMinus(_colMoney, _accountMoney);
            tAccountMinus.Text = accountMinus.ToString();
            foreach (BossTextBox b in _payBoxes)
                b.Text = b == box ? DataManager.GetRound(_colMoney - accountMinus).ToString() : "0";
            // Once BindCalulateEvt has run, setting the texts already fires MoneyChanged; this
            // call covers the time before that.
            CaculateGiveChange();
        }

        private void MoneyChanged(object sender, EventArgs e)
        {
            CaculateGiveChange();
        }

        private void CaculateGiveChange()
        {
            _accountMinus = DataManager.GetRound(tAccountMinus.Text);
            labAccountBalance.Text = PayMoneyCalculate.Balance(_accountMoney, _accountMinus).ToString();
            // Example: an account deduction of 30 and pay boxes of 50 and 20 give a pay total of
            // 100.
            _payAmount = DataManager.GetRound(_accountMinus + _payBoxes.Sum(b => DataManager.GetRound(b.Text)));
            labPayAmount.Text = _payAmount.ToString();
            // Writing tActPoints fires tActPoints_TextChanged, which updates the new-points label.
            tActPoints.Text = PayMoneyCalculate.ActPoints(_payAmount, _colMoney).ToString();
            labGiveChange.Text = PayMoneyCalculate.GiveChange(_payAmount, _colMoney).ToString();
        }

        private void tActPoints_TextChanged(object sender, EventArgs e)
        {
            _actPoints = DataManager.IsNumber(tActPoints.Text) && Convert.ToDouble(tActPoints.Text) >= 0 ? Convert.ToDouble(tActPoints.Text) : 0;
            labNewPoints.Text = PayMoneyCalculate.NewPoints(_pointsAmount, _actPoints).ToString();
        }

        /// <summary>
        /// 空字符串表示输入有效，否则为第一条错误；格式不对的框重置为 0
        /// </summary>
        public string CheckInputData()
        {
            // The checks run in order and stop at the first error; a bad box is reset to "0",
            // which recalculates once BindCalulateEvt has run.
            if (!tAccountMinus.ValueIsEffect() || DataManager.GetRound(tAccountMinus.Text) < 0)
            {
                tAccountMinus.Text = "0";
                return "账户扣款金额有误！";
            }
            // Uses _accountMinus from the last recalculation, not a fresh parse of the box.
            if (_accountMinus > _accountMoney)
            {
                return "账户扣款金额大于帐户金额！";
            }
            foreach (BossTextBox box in _payBoxes)
            {
                if (!box.ValueIsEffect() || DataManager.GetRound(box.Text) < 0)
                {
                    box.Text = "0";
                    return _payTypeNames[box] + "金额有误！";
                }
            }
            // Only the format of the points is checked here; tActPoints_TextChanged counts
            // negative text as 0.
            if (!tActPoints.ValueIsEffect())
            {
                tActPoints.Text = "0";
                return "积分有误！";
            }
            return "";
        }

        /// <summary>
        /// 金额大于 0 的付款方式
        /// </summary>
        public List<PayMoneyTypeStruct> GetPayTypeList()
        {
            // Amounts are rounded the same way as in the totals; boxes at 0 or below are left out.
            return _payBoxes.Where(b => DataManager.GetRound(b.Text) > 0)
                .Select(b => new PayMoneyTypeStruct { ActPrice = Convert.ToDecimal(DataManager.GetRound(b.Text)), PayType = (int)b.Tag, PayTypeText = _payTypeNames[b] })
                .ToList();
        }

        public double AccountMinus
        {
            get { return _accountMinus; }
        }

        /// <summary>
        /// 会员的账户余额；为负时按 0
        /// </summary>
        public double AccountMoney
        {
            get { return _accountMoney; }
            set
            {
                _accountMoney = Math.Max(0, value);
                labAccountMoney.Text = _accountMoney.ToString();
            }
        }

        public double ActPoints
        {
            get { return _actPoints; }
        }

        /// <summary>
        /// 应收；为负时按 0
        /// </summary>
        public double ColMoney
        {
            get { return _colMoney; }
            set { _colMoney = Math.Max(0, value); }
        }

        public double PayAmount
        {
            get { return _payAmount; }
        }

        /// <summary>
        /// 会员的原积分；为负时按 0
        /// </summary>
        public double PointsAmount
        {
            get { return _pointsAmount; }
            set
            {
                _pointsAmount = Math.Max(0, value);
                labPointsAmount.Text = _pointsAmount.ToString();
                // New points are recomputed with the current _actPoints, so the label also follows
                // a changed original balance.
                labNewPoints.Text = PayMoneyCalculate.NewPoints(_pointsAmount, _actPoints).ToString();
            }
        }
    }
}
