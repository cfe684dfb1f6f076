/*
 * Binds the shared BaseBLL data access to the V_PurchaseCost source, reading rows as
 * V_PurchaseCostModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_PurchaseCostBLL : BaseBLL<V_PurchaseCostModel>
    {
        public V_PurchaseCostBLL() : base("V_PurchaseCost")
        {
        }
    }
}
