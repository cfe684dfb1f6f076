using System.Linq;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 清除单据：删除进货、销售、仓储单据及其明细、付款、费用和它们产生的会员账户、积分变动；
    /// 删除或重置会员、供应商，删除物品。每一项在一个事务中执行
    /// </summary>
    public class InitSystemBLL
    {
        /// <summary>
        /// 明细在单据之前，外键不受影响
        /// </summary>
        private static readonly string[] BillTables =
        {
            "PurchaseOrderDetail", "PurchaseOrder", "PurchaseInStockDetail", "PurchaseInStock", "PayCost", "PurchaseCost",
            "BUS_SALEORDERDETAIL", "BUS_SALEORDER", "SaleOutStockDetail", "SaleOutStock", "PaySaleOrderDetail", "PaySaleOrder",
            "M_SaleOrderReturn_Detail", "M_SaleOrderReturn",
            "StockOperateOutDetail", "StockOperateOut", "StockOperateOrderDetail", "StockOperateOrder"
        };

        public ExecuteInfo ClearBills()
        {
            OleDbCommandList cmds = Delete(BillTables);
            cmds.Add(DBHelper.CreateCommand("delete from Detail_MemAccount where BillType in (@p0,@p1)",
                MemberAccountBillTypes.SaleBill.ToString(), MemberAccountBillTypes.ReturnBill.ToString()));
            cmds.Add(DBHelper.CreateCommand("delete from T_MemberPoint where BillType in (@p0,@p1)",
                MemberPointTypes.SaleBill.ToString(), MemberPointTypes.ReturnReturnBill.ToString()));
            return PublicMethods.ExecuteNonQueryCmd(cmds);
        }

        public ExecuteInfo DelMembers()
        {
            return PublicMethods.ExecuteNonQueryCmd(Delete("Members", "T_MemberPoint", "Detail_MemAccount"));
        }

        /// <summary>
        /// 会员的账户余额、积分和统计金额归零
        /// </summary>
        public ExecuteInfo UpdateMembersAccount()
        {
            OleDbCommandList cmds = Delete("T_MemberPoint", "Detail_MemAccount");
            cmds.Add(DBHelper.CreateCommand("update Members set OutStockMoneyAmount=0,PaySaleMoneyAmount=0,BackStockMoneyAmount=0,BackPaySaleMoneyAmount=0"));
            return PublicMethods.ExecuteNonQueryCmd(cmds);
        }

        public ExecuteInfo DelProvicers()
        {
            return PublicMethods.ExecuteNonQueryCmd(Delete("Providers"));
        }

        /// <summary>
        /// 供应商的进货和退货金额归零
        /// </summary>
        public ExecuteInfo UpdateProvidersAccount()
        {
            return PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update Providers set PurchaseMoneyAmount=0,PurchaseReturnMoneyAmount=0")
            });
        }

        public ExecuteInfo DelGoods()
        {
            return PublicMethods.ExecuteNonQueryCmd(Delete("Goods"));
        }

        private static OleDbCommandList Delete(params string[] tables)
        {
            var cmds = new OleDbCommandList();
            cmds.AddRange(tables.Select(t => DBHelper.CreateCommand("delete from " + t)));
            return cmds;
        }
    }
}
