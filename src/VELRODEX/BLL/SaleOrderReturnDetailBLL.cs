/*
 * Data access for the M_SaleOrderReturn_Detail table through BaseBLL.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class SaleOrderReturnDetailBLL : BaseBLL<SaleOrderReturnDetailModel>
    {
        public SaleOrderReturnDetailBLL() : base("M_SaleOrderReturn_Detail")
        {
        }
    }
}
