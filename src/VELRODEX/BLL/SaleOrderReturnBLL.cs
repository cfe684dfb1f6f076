/*
 * Saves and queries sale return bills. Callers put the header command, from GetUpdateCommand or an
 * insert, together with the detail commands into one list. Insert and Update run that list in one
 * transaction and, on success, put the bill's ID in Message. Insert looks the ID up by number
 * after the commit.
 */
using System;
using System.Data.Common;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 销售退货单 M_SaleOrderReturn；明细在 M_SaleOrderReturn_Detail
    /// </summary>
    public class SaleOrderReturnBLL : BaseBLL<SaleOrderReturnModel>
    {
        public SaleOrderReturnBLL() : base("M_SaleOrderReturn")
        {
        }

        /// <summary>
        /// 修改退货单时所改的字段；单号、入库进度和添加人不变
        /// </summary>
        public new DbCommand GetUpdateCommand(SaleOrderReturnModel model)
        {
            return DBHelper.CreateCommand("update " + _table + " set ActDate=@p0,ActPsnID=@p1,ActPsnName=@p2,MinusPoints=@p3,ShouldReturnMoney=@p4,"
                + "ReturnCash=@p5,ReturnInAccountMoney=@p6,ReturnMoney=@p7,Remark=@p8,UpdateUserID=@p9,UpdateUserName=@p10,UpdateTime=@p11 where ID=@p12",
                model.ActDate, model.ActPsnID, model.ActPsnName, model.MinusPoints, model.ShouldReturnMoney, model.ReturnCash,
                model.ReturnInAccountMoney, model.ReturnMoney, model.Remark, model.UpdateUserID, model.UpdateUserName, model.UpdateTime, model.ID);
        }

        /// <summary>
        /// The ID is already known, so on success it is copied into Message, as Insert does.
        /// </summary>
        public ExecuteInfo Update(OleDbCommandList cmds, int id)
        {
            ExecuteInfo info = PublicMethods.ExecuteNonQueryCmd(cmds);
            if (info.IsSuccessed)
                info.Message = id.ToString();
            return info;
        }

        /// <summary>
        /// 在一个事务中执行新增退货单的命令，id 为新退货单（单号 fNo）的 ID
        /// </summary>
        public ExecuteInfo Insert(OleDbCommandList cmds, string fNo, out int id)
        {
            id = 0;
            ExecuteInfo info = PublicMethods.ExecuteNonQueryCmd(cmds);
            if (info.IsSuccessed)
            {
                // max(ID) takes the highest ID among rows with this number, read after the commit.
                id = Convert.ToInt32(DBHelper.Scalar("select max(ID) from " + _table + " where FNo=@p0", fNo));
                info.Message = id.ToString();
            }
            return info;
        }

        /// <summary>
        /// 出库明细在未删除的退货单中已退的数量
        /// </summary>
        public double GetSaleOutStockHaveReturnQuantity(int saleOutStockDetailID)
        {
            // Detail and header are joined on the bill number, and both must be undeleted. Unlike
            // the purchase-return query, no bill is left out, so an edited bill's own lines are
            // included.
            return Convert.ToDouble(DBHelper.Scalar("select coalesce(sum(d.ReturnQuantity),0) from " + DBTables.M_SaleOrderReturn_Detail + " d join "
                + _table + " h on h.FNo=d.FNo where d.SaleOutStockDetailID=@p0 and d.IsDel=0 and h.IsDel=0", saleOutStockDetailID));
        }
    }
}
