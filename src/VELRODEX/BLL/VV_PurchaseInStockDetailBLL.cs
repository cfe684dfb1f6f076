/*
 * Binds the shared BaseBLL data access to the VV_PurchaseInStockDetail source, reading rows as
 * VV_PurchaseInStockDetailModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 入库明细，FNo 为入库单号
    /// </summary>
    public class VV_PurchaseInStockDetailBLL : BaseBLL<VV_PurchaseInStockDetailModel>
    {
        public VV_PurchaseInStockDetailBLL() : base("VV_PurchaseInStockDetail")
        {
        }
    }
}
