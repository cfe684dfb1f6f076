/*
 * Data access for BUS_SALEORDER. It provides the update command for edited bills, a transactional
 * insert with ID lookup, the points a sale has earned through its checkout bills, and
 * recalculation of its stored cost total.
 */
using System;
using System.Data.Common;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 销售单表 BUS_SALEORDER，也存进货退货单（BillType 区分）
    /// </summary>
    public class SaleOrderBLL : BaseBLL<SaleOrderModel>
    {
        public SaleOrderBLL() : base(DBTables.BUS_SALEORDER.ToString())
        {
        }

        /// <summary>
        /// 修改单据时所改的字段；单号、类型、进度和添加人不变
        /// </summary>
        public new DbCommand GetUpdateCommand(SaleOrderModel model)
        {
            // The command is returned rather than run, so the caller can put it in one list with
            // the detail commands and execute them together.
            return DBHelper.CreateCommand("update " + _table + " set ActDate=@p0,ActPsnID=@p1,ActPsnName=@p2,Remark=@p3,MemberID=@p4,"
                + "MemberName=@p5,SourceBillID=@p6,PriceAmount=@p7,FinalMoney=@p8,PremiumMoney=@p9,DiscountRate=@p10,"
                + "UpdateUserID=@p11,UpdateUserName=@p12,UpdateTime=@p13 where ID=@p14",
                model.ActDate, model.ActPsnID, model.ActPsnName, model.Remark, model.MemberID, model.MemberName, model.SourceBillID,
                model.PriceAmount, model.FinalMoney, model.PremiumMoney, model.DiscountRate,
                model.UpdateUserID, model.UpdateUserName, model.UpdateTime, model.ID);
        }

        /// <summary>
        /// 在一个事务中执行新增单据的命令，id 为新单据（单号 fNo、类型 billType）的 ID
        /// </summary>
        public ExecuteInfo Insert(OleDbCommandList cmds, string fNo, BillTypes billType, out int id)
        {
            id = 0;
            ExecuteInfo info = PublicMethods.ExecuteNonQueryCmd(cmds);
            if (info.IsSuccessed)
            {
                // BillType is part of the lookup because this table holds more than one kind of
                // bill; the read happens after the commit.
                id = Convert.ToInt32(DBHelper.Scalar("select max(ID) from " + _table + " where FNo=@p0 and BillType=@p1", fNo, billType.ToString()));
                info.Message = id.ToString();
            }
            return info;
        }

        /// <summary>
        /// 销售单结账所得的积分（其未删除的结账单的本次积分之和）
        /// </summary>
        public double GetAddPoints(int saleOrderID)
        {
            // Checkout bills point back to the sale through SourceBillID; two bills with 10 and 5
            // points give 15.
            return Convert.ToDouble(DBHelper.Scalar("select coalesce(sum(ActPoints),0) from " + DBTables.PaySaleOrder + " where SourceBillID=@p0 and IsDel=0", saleOrderID));
        }

        /// <summary>
        /// 重算销售单的费用总额：其未删除的销售费用之和
        /// </summary>
        public void UpdateSaleCostMoney(int saleOrderID)
        {
            PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update " + _table + " set SaleCostMoney=(select coalesce(sum(ActMoney),0) from " + DBTables.SaleCost
                    + " where PurchaseOrderID=@p0 and BillType=@p1 and IsDel=0) where ID=@p0", saleOrderID, BillTypes.SaleCost.ToString())
            });
        }
    }
}
