/*
 * Binds the shared BaseBLL data access to the V_SaleOutStock source, reading rows as
 * V_SaleOutStockModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_SaleOutStockBLL : BaseBLL<V_SaleOutStockModel>
    {
        public V_SaleOutStockBLL() : base("V_SaleOutStock")
        {
        }
    }
}
