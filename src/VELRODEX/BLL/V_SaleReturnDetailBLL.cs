/*
 * Binds the shared BaseBLL data access to V_SaleReturnDetail, reading rows as
 * V_SaleReturnDetailModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_SaleReturnDetailBLL : BaseBLL<V_SaleReturnDetailModel>
    {
        public V_SaleReturnDetailBLL() : base("V_SaleReturnDetail")
        {
        }
    }
}
