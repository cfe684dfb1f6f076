/*
 * Binds the shared BaseBLL data access to the V_PaySaleOrder source, reading rows as
 * V_PaySaleOrderModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_PaySaleOrderBLL : BaseBLL<V_PaySaleOrderModel>
    {
        public V_PaySaleOrderBLL() : base("V_PaySaleOrder")
        {
        }
    }
}
