/*
 * Saves sale checkout bills and keeps the member's account and points ledgers in step with them.
 * Inser and Update both append two commands per ledger from MovementCommands to the caller's list
 * and run the whole list in one transaction. The bill and its ledger rows are therefore saved or
 * rolled back together. The ledger commands find the bill by its number, so the caller's commands
 * that write the bill must come before them in the list. Inser then looks up the new bill's ID by
 * that number.
 */
using System;
using System.Data.Common;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 销售结账单 PaySaleOrder；保存时其账户扣款和本次积分在同一事务中记为会员的账户变动和积分变动
    /// （BillType SaleBill，SourceBillID 为结账单），金额为 0 时该变动标为已删除
    /// </summary>
    public class PaySaleOrderBLL : BaseBLL<PaySaleOrderModel>
    {
        public PaySaleOrderBLL() : base(DBTables.PaySaleOrder.ToString())
        {
        }

        /// <summary>
        /// 修改结账单时所改的字段；单号、销售单、会员和添加人不变
        /// </summary>
        public new DbCommand GetUpdateCommand(PaySaleOrderModel model)
        {
            return DBHelper.CreateCommand("update " + _table + " set ActDate=@p0,ActPsnID=@p1,ActPsnName=@p2,AccountMinus=@p3,AccountMoney=@p4,"
                + "ColMoney=@p5,HavePayMoney=@p6,OutStockMoney=@p7,PayMoneyAmount=@p8,PointsAmount=@p9,ActPoints=@p10,Remark=@p11,"
                + "UpdateUserID=@p12,UpdateUserName=@p13,UpdateTime=@p14 where ID=@p15",
                model.ActDate, model.ActPsnID, model.ActPsnName, model.AccountMinus, model.AccountMoney, model.ColMoney, model.HavePayMoney,
                model.OutStockMoney, model.PayMoneyAmount, model.PointsAmount, model.ActPoints, model.Remark,
                model.UpdateUserID, model.UpdateUserName, model.UpdateTime, model.ID);
        }

        /// <summary>
        /// 在一个事务中执行新增结账单（单号 fNo）的命令并记下会员的账户、积分变动，id 为新结账单的 ID
        /// </summary>
        public ExecuteInfo Inser(OleDbCommandList cmds, string fNo, out int id)
        {
            id = 0;
            // Passing an id of 0 keeps Update from setting Message, because the new ID is known
            // only after the commit.
            ExecuteInfo info = Update(cmds, 0, fNo);
            if (info.IsSuccessed)
            {
                // This runs after the commit, outside the transaction; max(ID) takes the highest
                // ID among rows with this number.
                id = Convert.ToInt32(DBHelper.Scalar("select max(ID) from " + _table + " where FNo=@p0", fNo));
                info.Message = id.ToString();
            }
            return info;
        }

        /// <summary>
        /// 在一个事务中执行修改结账单（ID 为 id，单号 fNo）的命令并改写会员的账户、积分变动
        /// </summary>
        public ExecuteInfo Update(OleDbCommandList cmds, int id, string fNo)
        {
            // For the account ledger, MinusMoney gets AccountMinus and ActMoney gets its negative:
            // an AccountMinus of 50 gives MinusMoney 50 and ActMoney -50.
            cmds.AddRange(MovementCommands(DBTables.Detail_MemAccount, "MinusMoney", "-p.AccountMinus", "p.AccountMinus",
                MemberAccountBillTypes.SaleBill.ToString(), new MemberAccountDataTypeBLL().GetTextByValue(MemberAccountBillTypes.SaleBill.ToString()), "结账账户扣款", fNo));
            // For points, AddPoints and ActPoints both get the bill's ActPoints.
            cmds.AddRange(MovementCommands(DBTables.T_MemberPoint, "AddPoints", "p.ActPoints", "p.ActPoints",
                MemberPointTypes.SaleBill.ToString(), new MemberPointTypeBLL().GetTextByValue(MemberPointTypes.SaleBill.ToString()), "结账积分", fNo));
            ExecuteInfo info = PublicMethods.ExecuteNonQueryCmd(cmds);
            if (info.IsSuccessed && id > 0)
                info.Message = id.ToString();
            return info;
        }

        /// <summary>
        /// 改写已有的变动（金额为 0 时标为已删除），没有时金额为正才新增；amount 为变动的金额，act 为其 ActMoney/ActPoints
        /// </summary>
        private DbCommand[] MovementCommands(DBTables table, string column, string act, string amount, string billType, string billTypeText, string remark, string fNo)
        {
            // The point table names its signed column ActPoints, the account table ActMoney.
            string actColumn = table == DBTables.T_MemberPoint ? "ActPoints" : "ActMoney";
            string from = " from " + _table + " p where p.FNo=@p0 and p.IsDel=0";
            // The update runs first and rewrites the movement tied to this bill and type. It marks
            // the movement deleted when the amount is 0 or less, for example when an edit drops
            // ActPoints from 5 to 0. The insert adds a row only when the amount is positive and no
            // row exists for this bill and type, deleted or not. A deleted movement is therefore
            // revived by the update rather than duplicated. The new movement number is taken when
            // the command is built, before the transaction runs.
            return new DbCommand[]
            {
                DBHelper.CreateCommand("update " + table + " set ActDate=p.ActDate," + column + "=" + amount + "," + actColumn + "=" + act
                    + ",IsDel=case when " + amount + ">0 then 0 else 1 end,UpdateUserID=p.UpdateUserID,UpdateUserName=p.UpdateUserName,UpdateTime=p.UpdateTime"
                    + from + " and " + table + ".SourceBillID=p.ID and " + table + ".BillType=@p1", fNo, billType),
                DBHelper.CreateCommand("insert into " + table + " (FNo,ActDate,MemberID,MemberNo,MemberName,MemberTypeID,MemberTypeName,BillType,BillTypeText,"
                    + column + "," + actColumn + ",SourceBillID,SourceBillNo,Remark,IsDel,AddUserID,AddUserName,AddTime,UpdateUserID,UpdateUserName,UpdateTime)"
                    + " select @p2,p.ActDate,p.MemberID,p.MemberNo,p.MemberName,p.MemberTypeID,p.MemberTypeName,@p1,@p3," + amount + "," + act
                    + ",p.ID,p.FNo,@p4,0,p.UpdateUserID,p.UpdateUserName,p.UpdateTime,p.UpdateUserID,p.UpdateUserName,p.UpdateTime" + from + " and " + amount + ">0"
                    + " and not exists (select 1 from " + table + " m where m.SourceBillID=p.ID and m.BillType=@p1)",
                    fNo, billType, PublicMethods.GetNewNo(table), billTypeText, remark)
            };
        }
    }
}
