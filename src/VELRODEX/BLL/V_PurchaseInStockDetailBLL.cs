/*
 * Binds the shared BaseBLL data access to the V_PurchaseInStockDetail source, reading rows as
 * V_PurchaseInStockDetailModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 进货退货所退的入库明细，FNo 为退货单号
    /// </summary>
    public class V_PurchaseInStockDetailBLL : BaseBLL<V_PurchaseInStockDetailModel>
    {
        public V_PurchaseInStockDetailBLL() : base("V_PurchaseInStockDetail")
        {
        }
    }
}
