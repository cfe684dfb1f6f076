/*
 * Binds the shared BaseBLL data access to the V_SaleCost source, reading rows as V_SaleCostModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_SaleCostBLL : BaseBLL<V_SaleCostModel>
    {
        public V_SaleCostBLL() : base("V_SaleCost")
        {
        }
    }
}
