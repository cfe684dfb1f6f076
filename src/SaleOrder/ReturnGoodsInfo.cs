/*
 * Shows one sale return read-only from its view model. Header fields cover the linked sale and
 * stock-out numbers and how the refund splits between account, cash and deducted points. A grid of
 * return lines is then looked up by the return's bill number.
 */
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Model;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售退货单：表头和退货明细
    /// </summary>
    public class ReturnGoodsInfo : BillInfoForm
    {
        public ReturnGoodsInfo(int id)
            : base("销售退货单信息", id)
        {
            InitUI();
        }

        protected override void ShowInfo()
        {
            V_SaleReturnModel info = new V_SaleReturnBLL().GetModelByID(_ID);
            // Only a null model ends the display here. There is no deleted-flag check as in the
            // purchase order form.
            if (info == null)
            {
                NoDataAndClose();
                return;
            }
            SetWindowTitle("销售退货单信息-" + info.FNo);
            AddField("退货单号", info.FNo);
            AddField("退货日期", info.ActDate.ShortDate());
            AddField("会员", info.MemberNo + " " + info.MemberName);
            AddField("退货人", info.ActPsnName);
            AddField("销售单号", info.SaleOrderNo);
            AddField("出库单号", info.SaleOutStockNo);
            AddField("应退金额", info.ShouldReturnMoney.ToString("0.00"));
            AddField("退入帐户", info.ReturnInAccountMoney.ToString("0.00"));
            AddField("退回现金", info.ReturnCash.ToString("0.00"));
            AddField("扣减积分", info.MinusPoints.ToString("0.00"));
            AddField("备注", info.Remark);
            // Each string pair maps a view column to its header. The lines show both the quality
            // sold and the quality returned, alongside stock-out and return quantities.
            AddGrid("退货明细", DBHelper.Query("select * from V_SaleReturnDetail where FNo=@p0", info.FNo),
                "GoodsNo", "物品编号", "GoodsName", "物品名称", "UnitName", "单位", "OutStockQualityName", "售出质量",
                "ReturnGoodsQualityName", "退回质量", "OutStockQuantity", "出库数", "ReturnQuantity", "退货数", "ReturnMoneyCount", "退货金额", "Remark", "备注");
        }
    }
}
