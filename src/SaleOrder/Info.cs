/*
 * Shows one sale order read-only and, while money is still owed, a quick-payment strip at the
 * bottom. ShowInfo clears and rebuilds the fields and three grids. It then works out the amount
 * due as final money minus money received, keeps the member ID, and shows the strip only while the
 * due is above zero. ShowPay feeds the due, the member's balance and points into the payment
 * control, and butPay_Click pays through it. GetMsg re-runs ShowInfo on money, payment or
 * base-data messages, so the form refreshes and hides the strip once the order is paid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Model;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售单：表头、销售明细、结账单和销售费用；未收清时下方为快速付款（UCPaySaleOrderMoney 和付款按钮）
    /// </summary>
    public class Info : BillInfoForm
    {
        private readonly Panel panelPay = new Panel { Dock = DockStyle.Bottom, Height = 112, Name = "panelPay" };
        private readonly UCPaySaleOrderMoney ucPay = new UCPaySaleOrderMoney { Location = new Point(16, 4), Name = "ucPay" };
        private readonly Button butPay = new Button { Text = "付  款", Location = new Point(570, 44), Size = new Size(80, 30), Name = "butPay" };
        private bool _payBound;
        private double _due;
        private int _memberID;

        public Info(int id)
            : base("销售单信息", id)
        {
            panelPay.Controls.Add(ucPay);
            panelPay.Controls.Add(butPay);
            butPay.Click += butPay_Click;
            Controls.Add(panelPay);
            Load += (s, e) =>
            {
                // 付款面板按字体缩放后，按钮放在它的右边，下方的面板容下它
                butPay.Left = ucPay.Right + 12;
                panelPay.Height = ucPay.Bottom + 4;
                // ShowInfo skips ShowPay while the form is not yet visible, so this call does the
                // first fill.
                ShowPay();
            };
            InitUI();
        }

        protected override void ShowInfo()
        {
            // ShowInfo runs again for each refresh message, so earlier fields and grids are
            // cleared before new ones are added.
            ClearInfo();
            V_SaleOrderModel info = new V_SaleOrderBLL().GetModelByID(_ID);
            if (info == null)
            {
                panelPay.Visible = false;
                NoDataAndClose();
                return;
            }
            SetWindowTitle("销售单信息-" + info.FNo);
            AddField("销售单号", info.FNo);
            AddField("销售日期", info.ActDate.ShortDate());
            AddField("会员", info.MemberNo + " " + info.MemberName);
            AddField("业务员", info.ActPsnName);
            AddField("销售金额", info.FinalMoney.ToString("0.00"));
            AddField("出库金额", info.OutStockMoney.ToString("0.00"));
            AddField("已收款", info.HavePayMoney.ToString("0.00"));
            AddField("费用总额", info.SaleCostMoney.ToString("0.00"));
            AddField("备注", info.Remark);
            AddGrid("销售明细", DBHelper.Query("select * from V_SaleOrderDetail where FNo=@p0", info.FNo),
                "GoodsNo", "物品编号", "GoodsName", "物品名称", "UnitName", "单位", "SaleGoodsTypeText", "售出类型",
                "Quantity", "数量", "FinalPrice", "单价", "PriceCount", "金额", "Remark", "备注");
            AddGrid("结账单", DBHelper.Query("select * from V_PaySaleOrder where SourceBillID=@p0 order by FNo", _ID),
                "FNo", "结账单号", "ActDate", "结账日期", "ActPsnName", "收款人", "AccountMinus", "账户扣款",
                "PayMoneyAmount", "实收", "ActPoints", "本次积分", "Remark", "备注");
            AddGrid("销售费用", DBHelper.Query("select * from V_SaleCost where PurchaseOrderID=@p0 order by FNo", _ID),
                "FNo", "费用单号", "PurchaseCostTypeName", "费用类型", "ActMoney", "费用金额", "HavePayMoney", "已付款",
                "PaymentProcessText", "付款状态", "ActDate", "日期", "Remark", "备注");

            // For example, a final amount of 100.00 with 60.00 received gives a due of 40 and
            // shows the strip; 100.00 received gives 0 and hides it.
            _due = Convert.ToDouble(info.FinalMoney - info.HavePayMoney);
            _memberID = info.MemberID;
            panelPay.Visible = _due > 0;
            // Before the form is shown, the Load handler calls ShowPay instead. Once the form is
            // visible, a refresh updates the payment amounts at once.
            if (Visible)
                ShowPay();
        }

        /// <summary>
        /// 未收清时给付款面板应收、会员的账户余额和积分；面板显示后才做，因为它按现金框是否可见来预填现金
        /// </summary>
        private void ShowPay()
        {
            if (_due > 0)
            {
                V_MembersModel member = new V_MembersBLL().GetModelByID(_memberID);
                ucPay.ColMoney = _due;
                // A member that is not found gives zero balance and zero points.
                ucPay.AccountMoney = member == null ? 0 : Convert.ToDouble(member.CAccountMoney);
                ucPay.PointsAmount = member == null ? 0 : Convert.ToDouble(member.CPoints);
                // The calculation events are bound only once. Later refreshes re-run ShowPay, but
                // this flag stops a second binding.
                if (!_payBound)
                {
                    ucPay.BindCalulateEvt();
                    _payBound = true;
                }
            }
        }

        /// <summary>
        /// 快速付款：检查输入，付款（勾选“付款/结账”时），记住“付款/结账”和“打印小票”的选择
        /// </summary>
        private void butPay_Click(object sender, EventArgs e)
        {
            string error = ucPay.CheckInputData();
            if (error != "")
            {
                ShowErrorMsg(error);
                return;
            }
            ExecuteInfo result = ucPay.AutoPayMoney(new SaleOrderBLL().GetModelByID(_ID));
            // Only a failure carrying a message is reported and stops here; otherwise the pay and
            // print choices are saved.
            if (!result.IsSuccessed && !string.IsNullOrEmpty(result.Message))
            {
                ShowErrorMsg("付款失败！" + result.Message);
                return;
            }
            ucPay.SaveSetting();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.Updatemoneyamount || msg == EventMsgs.PaySaleOrderChanged || msg == EventMsgs.BaseInfoChange)
                ShowInfo();
        }
    }
}
