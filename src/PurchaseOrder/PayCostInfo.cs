/*
 * Shows one cost payment read-only, for either a purchase or a sale cost. The record is loaded by
 * ID, and a missing or deleted one ends the display before any field is added. It sets no window
 * title and adds no grid.
 */
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Model;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 一笔费用付款（进货费用或销售费用）
    /// </summary>
    public class PayCostInfo : BillInfoForm
    {
        public PayCostInfo(int id)
            : base("费用付款信息", id)
        {
            InitUI();
        }

        protected override void ShowInfo()
        {
            PayCostModel info = new PayCostBLL().GetModelByID(_ID);
            if (info == null || info.IsDel != 0)
            {
                NoDataAndClose();
                return;
            }
            AddField("付款单号", info.FNo);
            AddField("费用单号", info.CostNo);
            AddField("付款金额", info.ActMoney.ToString("0.00"));
            AddField("付款日期", info.ActDate.ShortDate());
            AddField("付款人", info.ActPsnName);
            AddField("付款方式", info.PayTypeText);
            AddField("备注", info.Remark);
            AddField("经办人", info.UpdateUserName);
        }
    }
}
