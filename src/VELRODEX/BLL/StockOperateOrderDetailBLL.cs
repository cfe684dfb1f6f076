/*
 * Data access for requisition order lines, with a lookup of one order's lines sorted by ID.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class StockOperateOrderDetailBLL : BaseBLL<StockOperateOrderDetailModel>
    {
        public StockOperateOrderDetailBLL() : base("StockOperateOrderDetail")
        {
        }

        /// <summary>
        /// 一张领用单的各行物品
        /// </summary>
        public StockOperateOrderDetailModel[] GetModelByOrderID(int orderID)
        {
            return GetModel(DBHelper.Query("select * from " + _table + " where OrderID=@p0 order by ID", orderID));
        }
    }
}
