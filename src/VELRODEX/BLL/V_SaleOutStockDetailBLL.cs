/*
 * Binds the shared BaseBLL data access to V_SaleOutStockDetail, reading rows as
 * V_SaleOutStockDetailModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_SaleOutStockDetailBLL : BaseBLL<V_SaleOutStockDetailModel>
    {
        public V_SaleOutStockDetailBLL() : base("V_SaleOutStockDetail")
        {
        }
    }
}
