using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Model;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 进货入库单：表头和入库明细
    /// </summary>
    public class PurchaseInInfo : BillInfoForm
    {
        public PurchaseInInfo(int id)
            : base("进货入库单信息", id)
        {
            InitUI();
        }

        protected override void ShowInfo()
        {
            V_PurchaseInStockModel info = new V_PurchaseInStockBLL().GetModelByID(_ID);
            if (info == null)
            {
                NoDataAndClose();
                return;
            }
            SetWindowTitle("进货入库单信息-" + info.FNo);
            AddField("入库单号", info.FNo);
            AddField("入库日期", info.ActDate.ShortDate());
            AddField("进货单号", info.PurchaseOrderNo);
            AddField("供应商", info.ProviderName);
            AddField("仓库", info.StockName);
            AddField("入库人", info.ActPsnName);
            AddField("备注", info.Remark);
            AddGrid("入库明细", DBHelper.Query("select * from VV_PurchaseInStockDetail where FNo=@p0", info.FNo),
                "GoodsNo", "物品编号", "GoodsName", "物品名称", "UnitName", "单位", "PurchaseGoodsTypeText", "进货物品类型",
                "QualityName", "质量", "Quantity", "入库数", "PriceCount", "入库金额", "Remark", "备注");
        }
    }
}
