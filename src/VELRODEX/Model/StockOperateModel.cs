/*
 * Requisition flow in four row types: an order with its detail lines, and stock-out bills with
 * their lines. Unlike the sale models, these link by integer IDs: details by OrderID, stock-out
 * bills by OrderID and OrderNo, stock-out lines by OutID and back to the order line by
 * OrderDetailID. Several stock-out lines can therefore point at one order line. None of these
 * classes has an IsDel column.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 领用单：ActPsn 为领用人（职员），Member 为使用人（会员）；OutStockProcess 为 Processes 的值
    /// </summary>
    public class StockOperateOrderModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public string BillType { get; set; }

        public BossDateTime ActDate { get; set; }

        public int ActPsnID { get; set; }

        public string ActPsnName { get; set; }

        public int MemberID { get; set; }

        public string MemberNo { get; set; }

        public string MemberName { get; set; }

        /// <summary>
        /// Stores a Processes value, with OutStockProcessText holding its display text.
        /// </summary>
        public int OutStockProcess { get; set; }

        public string OutStockProcessText { get; set; }

        public string Remark { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }

        public int UpdateUserID { get; set; }

        public string UpdateUserName { get; set; }

        public BossDateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 领用单的一行物品：Quantity 为领用数量，OutQuantity 为已出库数量
    /// </summary>
    public class StockOperateOrderDetailModel
    {
        public int ID { get; set; }

        public int OrderID { get; set; }

        public int GoodsID { get; set; }

        public string GoodsNo { get; set; }

        public string GoodsName { get; set; }

        public string UnitName { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>
        /// What remains to issue is Quantity minus OutQuantity, e.g. 5 requested and 3 already out
        /// leaves 2.
        /// </summary>
        public decimal OutQuantity { get; set; }

        public int OutStockProcess { get; set; }

        public string OutStockProcessText { get; set; }

        public string Remark { get; set; }
    }

    /// <summary>
    /// 领用出库单
    /// </summary>
    public class StockOperateOutModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public BossDateTime ActDate { get; set; }

        public int OrderID { get; set; }

        public string OrderNo { get; set; }

        public string Remark { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }
    }

    /// <summary>
    /// 领用出库单的一行：本次出库的数量
    /// </summary>
    public class StockOperateOutDetailModel
    {
        public int ID { get; set; }

        public int OutID { get; set; }

        /// <summary>
        /// Links this line to the order detail it fills.
        /// </summary>
        public int OrderDetailID { get; set; }

        public int GoodsID { get; set; }

        public string GoodsNo { get; set; }

        public string GoodsName { get; set; }

        /// <summary>
        /// Only this stock-out's quantity, not the running total kept in OutQuantity.
        /// </summary>
        public decimal Quantity { get; set; }
    }
}
