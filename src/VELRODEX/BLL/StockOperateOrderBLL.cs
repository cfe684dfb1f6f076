/*
 * Saves requisition orders with their lines in one transaction and works out the outbound progress
 * for a single line or a whole order.
 */
using System.Linq;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class StockOperateOrderBLL : BaseBLL<StockOperateOrderModel>
    {
        public StockOperateOrderBLL() : base("StockOperateOrder")
        {
        }

        /// <summary>
        /// 在一个事务中保存新领用单和它的各行物品；成功时 Message 为新单的 ID
        /// </summary>
        public ExecuteInfo Insert(StockOperateOrderModel order, StockOperateOrderDetailModel[] lines)
        {
            var detailBLL = new StockOperateOrderDetailBLL();
            return PublicMethods.InsertBill(GetInsertCommand(order), id =>
            {
                var cmds = new OleDbCommandList();
                foreach (StockOperateOrderDetailModel line in lines)
                {
                    // OrderID is set on the caller's own line objects because the ID exists only
                    // after the header insert. With no lines, only the header is saved.
                    line.OrderID = id;
                    cmds.Add(detailBLL.GetInsertCommand(line));
                }
                return cmds;
            });
        }

        /// <summary>
        /// 出库进度：一点未出为未完成，出齐为已完成，其余为部分完成；用于一行，也用于整张单的合计
        /// （每行的出库数量不超过领用数量，所以合计出齐即各行都已出齐）
        /// </summary>
        public static Processes GetOutStockProcess(decimal quantity, decimal outQuantity)
        {
            // For a quantity of 10: 0 gives No, 4 gives Execute, and 10 or more gives Complete.
            if (outQuantity <= 0)
                return Processes.No;
            return outQuantity >= quantity ? Processes.Complete : Processes.Execute;
        }

        public static Processes GetOutStockProcess(StockOperateOrderDetailModel[] lines)
        {
            // An empty array sums to 0 and 0, which gives No.
            return GetOutStockProcess(lines.Sum(l => l.Quantity), lines.Sum(l => l.OutQuantity));
        }
    }
}
