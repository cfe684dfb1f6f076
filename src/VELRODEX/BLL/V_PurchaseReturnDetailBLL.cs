/*
 * Binds the shared BaseBLL data access to the V_PurchaseReturnDetail source, with rows typed as
 * SaleOrderDetailModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 进货退货明细，FNo 为退货单号
    /// </summary>
    public class V_PurchaseReturnDetailBLL : BaseBLL<SaleOrderDetailModel>
    {
        public V_PurchaseReturnDetailBLL() : base("V_PurchaseReturnDetail")
        {
        }
    }
}
