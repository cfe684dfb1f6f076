/*
 * Data access for the PurchaseOrder table, plus recalculation of an order's stored cost total.
 */
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 进货单
    /// </summary>
    public class PurchaseOrderBLL : BaseBLL<PurchaseOrderModel>
    {
        public PurchaseOrderBLL() : base("PurchaseOrder")
        {
        }

        /// <summary>
        /// 重算进货单的费用总额：其未删除的进货费用之和
        /// </summary>
        public void UpdatePurchaseCostMoney(int purchaseOrderID)
        {
            // Only PurchaseCost rows of type PurchaseCostBill count, so sale costs in the same
            // table are left out. @p0 is shared by the sum and the outer where.
            PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update " + _table + " set PurchaseCostMoney=(select coalesce(sum(ActMoney),0) from " + DBTables.PurchaseCost
                    + " where PurchaseOrderID=@p0 and BillType=@p1 and IsDel=0) where ID=@p0", purchaseOrderID, BillTypes.PurchaseCostBill.ToString())
            });
        }
    }
}
