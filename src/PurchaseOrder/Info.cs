/*
 * Shows one purchase order read-only. The header is loaded by its ID and written out as labelled
 * fields. Two grids follow: the goods lines, looked up by the order's bill number, and the cost
 * bills, looked up by the order's ID.
 */
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Model;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货单：表头、进货明细和进货费用
    /// </summary>
    public class Info : BillInfoForm
    {
        public Info(int id)
            : base("进货单信息", id)
        {
            InitUI();
        }

        protected override void ShowInfo()
        {
            PurchaseOrderModel info = new PurchaseOrderBLL().GetModelByID(_ID);
            // A record whose IsDel is non-zero is treated like a missing one, so a deleted order
            // shows no fields or grids.
            if (info == null || info.IsDel != 0)
            {
                NoDataAndClose();
                return;
            }
            SetWindowTitle("进货单信息-" + info.FNo);
            AddField("进货单号", info.FNo);
            AddField("进货日期", info.ActDate.ShortDate());
            AddField("供应商", info.ProviderName);
            AddField("进货人", info.ActPsnName);
            AddField("货款金额", info.PriceAmount.ToString("0.00"));
            AddField("费用总额", info.PurchaseCostMoney.ToString("0.00"));
            AddField("备注", info.Remark);
            // Detail rows are matched on the bill number FNo rather than the ID, so the number
            // comes from info. The trailing strings are pairs of view column name and header.
            AddGrid("进货明细", DBHelper.Query("select * from V_PurchaseOrderDetail where FNo=@p0", info.FNo),
                "GoodsNo", "物品编号", "GoodsName", "物品名称", "UnitName", "单位", "PurchaseGoodsTypeText", "进货物品类型",
                "Quantity", "数量", "SinglePrice", "单价", "PriceCount", "金额", "Remark", "备注");
            // Cost bills link back through PurchaseOrderID and are sorted by their own bill
            // number.
            AddGrid("进货费用", DBHelper.Query("select * from V_PurchaseCost where PurchaseOrderID=@p0 order by FNo", _ID),
                "FNo", "费用单号", "PurchaseCostTypeName", "费用类型", "ActMoney", "费用金额", "HavePayMoney", "已付款",
                "PaymentProcessText", "付款状态", "ActDate", "日期", "Remark", "备注");
        }
    }
}
