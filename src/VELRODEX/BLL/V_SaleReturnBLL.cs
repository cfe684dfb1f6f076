/*
 * Binds the shared BaseBLL data access to the V_SaleReturn source, reading rows as
 * V_SaleReturnModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_SaleReturnBLL : BaseBLL<V_SaleReturnModel>
    {
        public V_SaleReturnBLL() : base("V_SaleReturn")
        {
        }
    }
}
