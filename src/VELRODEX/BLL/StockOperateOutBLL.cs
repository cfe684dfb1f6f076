/*
 * Saves an outbound bill for a requisition order together with its lines and the order's updated
 * progress. All of it runs in one transaction through PublicMethods.InsertBill.
 */
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class StockOperateOutBLL : BaseBLL<StockOperateOutModel>
    {
        public StockOperateOutBLL() : base("StockOperateOut")
        {
        }

        /// <summary>
        /// 在一个事务中保存出库单和它的各行，并写入领用单各行的已出库数量、出库进度和整张单的出库进度
        /// （orderLines 为已加上本次出库数量的各行）；成功时 Message 为出库单的 ID
        /// </summary>
        public ExecuteInfo Insert(StockOperateOutModel bill, StockOperateOutDetailModel[] lines,
            StockOperateOrderModel order, StockOperateOrderDetailModel[] orderLines)
        {
            var detailBLL = new StockOperateOutDetailBLL();
            return PublicMethods.InsertBill(GetInsertCommand(bill), id =>
            {
                var cmds = new OleDbCommandList();
                foreach (StockOperateOutDetailModel line in lines)
                {
                    // OutID is set on the caller's line objects once the header's new ID is known.
                    line.OutID = id;
                    cmds.Add(detailBLL.GetInsertCommand(line));
                }
                // These values are written as given, not computed here. The caller must already
                // have added this bill's quantities and set the progress, for example with
                // StockOperateOrderBLL.GetOutStockProcess.
                foreach (StockOperateOrderDetailModel line in orderLines)
                    cmds.Add(DBHelper.CreateCommand("update StockOperateOrderDetail set OutQuantity=@p0,OutStockProcess=@p1,OutStockProcessText=@p2 where ID=@p3",
                        line.OutQuantity, line.OutStockProcess, line.OutStockProcessText, line.ID));
                cmds.Add(DBHelper.CreateCommand("update StockOperateOrder set OutStockProcess=@p0,OutStockProcessText=@p1 where ID=@p2",
                    order.OutStockProcess, order.OutStockProcessText, order.ID));
                return cmds;
            });
        }
    }
}
