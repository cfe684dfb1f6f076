/*
 * Shows one purchase return read-only from its view model. Header fields include the linked
 * purchase and stock-in numbers, and a grid of return lines is looked up by the return's bill
 * number.
 */
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Model;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货退货单：表头和退货明细
    /// </summary>
    public class PurchaseReturnInfo : BillInfoForm
    {
        public PurchaseReturnInfo(int id)
            : base("进货退货单信息", id)
        {
            InitUI();
        }

        protected override void ShowInfo()
        {
            V_PurchaseReturnModel info = new V_PurchaseReturnBLL().GetModelByID(_ID);
            // Only a null model counts as missing here. There is no IsDel check as on the purchase
            // order form.
            if (info == null)
            {
                NoDataAndClose();
                return;
            }
            SetWindowTitle("进货退货单信息-" + info.FNo);
            AddField("退货单号", info.FNo);
            AddField("退货日期", info.ActDate.ShortDate());
            AddField("供应商", info.ProviderName);
            AddField("退货人", info.ActPsnName);
            AddField("进货单号", info.PurchaseOrderNo);
            AddField("入库单号", info.InStockNo);
            AddField("退货金额", info.FinalMoney.ToString("0.00"));
            AddField("备注", info.Remark);
            // Each string pair maps a view column to its header. The lines are matched on the
            // return's FNo.
            AddGrid("退货明细", DBHelper.Query("select * from V_PurchaseReturnDetail where FNo=@p0", info.FNo),
                "GoodsNo", "物品编号", "GoodsName", "物品名称", "UnitName", "单位", "SaleGoodsTypeText", "进货物品类型", "QualityName", "质量",
                "SaleOutReferPrice", "入库数", "Quantity", "退货数", "SinglePrice", "单价", "PriceCount", "金额", "Remark", "备注");
        }
    }
}
