/*
 * Binds the shared BaseBLL data access to the V_SaleOrder source, reading rows as
 * V_SaleOrderModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_SaleOrderBLL : BaseBLL<V_SaleOrderModel>
    {
        public V_SaleOrderBLL() : base("V_SaleOrder")
        {
        }
    }
}
