/*
 * Data access for the Providers table, plus recalculation of a provider's stored purchase-return
 * total.
 */
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class ProvidersBLL : BaseBLL<ProvidersModel>
    {
        public ProvidersBLL() : base("Providers")
        {
        }

        /// <summary>
        /// 重算供应商的退货金额：其未删除的进货退货单金额之和
        /// </summary>
        public void UpdatePurchaseReturnMoneyAmount(int providerID)
        {
            // The sum reads BUS_SALEORDER bills of type PurchaseReturn whose MemberID equals the
            // provider ID. @p0 serves both the sum and the outer where.
            PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update " + _table + " set PurchaseReturnMoneyAmount=(select coalesce(sum(FinalMoney),0) from "
                    + DBTables.BUS_SALEORDER + " where MemberID=@p0 and BillType=@p1 and IsDel=0) where ID=@p0",
                    providerID, BillTypes.PurchaseReturn.ToString())
            });
        }
    }
}
