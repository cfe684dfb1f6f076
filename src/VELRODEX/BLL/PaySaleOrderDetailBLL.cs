/*
 * Data access for the PaySaleOrderDetail table through BaseBLL.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class PaySaleOrderDetailBLL : BaseBLL<PaySaleOrderDetailModel>
    {
        public PaySaleOrderDetailBLL() : base("PaySaleOrderDetail")
        {
        }
    }
}
