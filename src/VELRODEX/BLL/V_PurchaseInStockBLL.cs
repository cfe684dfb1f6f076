/*
 * Binds the shared BaseBLL data access to the V_PurchaseInStock source, reading each row as a
 * V_PurchaseInStockModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 进货入库单
    /// </summary>
    public class V_PurchaseInStockBLL : BaseBLL<V_PurchaseInStockModel>
    {
        public V_PurchaseInStockBLL() : base("V_PurchaseInStock")
        {
        }
    }
}
