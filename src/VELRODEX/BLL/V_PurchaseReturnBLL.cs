/*
 * Binds the shared BaseBLL data access to the V_PurchaseReturn source, reading each row as a
 * V_PurchaseReturnModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 进货退货单
    /// </summary>
    public class V_PurchaseReturnBLL : BaseBLL<V_PurchaseReturnModel>
    {
        public V_PurchaseReturnBLL() : base("V_PurchaseReturn")
        {
        }
    }
}
