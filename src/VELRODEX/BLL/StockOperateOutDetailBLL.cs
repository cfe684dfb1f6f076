/*
 * Data access for the StockOperateOutDetail table through BaseBLL.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class StockOperateOutDetailBLL : BaseBLL<StockOperateOutDetailModel>
    {
        public StockOperateOutDetailBLL() : base("StockOperateOutDetail")
        {
        }
    }
}
