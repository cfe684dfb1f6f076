/*
 * Data access for the PurchaseCost table, which holds both purchase and sale costs. It adds
 * helpers that total a cost's payments and derive its payment progress. GetHavePayMoneyByID gives
 * the amount paid and GetPaymentProcess the progress code. GetUpdatePaymentCommand returns a
 * command that stores them, for the caller to run in its own transaction.
 */
using System;
using System.Data.Common;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 费用表 PurchaseCost：进货费用和销售费用共用
    /// </summary>
    public class PurchaseCostBLL : BaseBLL<PurchaseCostModel>
    {
        public PurchaseCostBLL() : base(DBTables.PurchaseCost.ToString())
        {
        }

        /// <summary>
        /// 费用已付的金额（未删除的付款之和）
        /// </summary>
        public decimal GetHavePayMoneyByID(int id)
        {
            // Payments are PayCost rows linked by CostID; coalesce gives 0 when there are none.
            return Convert.ToDecimal(DBHelper.Scalar("select coalesce(sum(ActMoney),0) from " + DBTables.PayCost + " where CostID=@p0 and IsDel=0", id));
        }

        /// <summary>
        /// 付款进度：未付为 0，付清为 2，其余为 1
        /// </summary>
        public static int GetPaymentProcess(decimal actMoney, decimal havePayMoney)
        {
            // For a cost of 100: nothing paid gives 0, 40 gives 1, and 100 or 120 give 2. A paid
            // amount of 0 gives 0 even when the cost itself is 0.
            return havePayMoney == 0 ? 0 : havePayMoney >= actMoney ? 2 : 1;
        }

        public DbCommand GetUpdatePaymentCommand(int id, int paymentProcess)
        {
            // The progress text comes from EnumManager.GetProcessesText for the same code.
            return DBHelper.CreateCommand("update " + _table + " set PaymentProcess=@p0,PaymentProcessText=@p1 where ID=@p2",
                paymentProcess, EnumManager.GetProcessesText(paymentProcess), id);
        }

        /// <summary>
        /// 修改费用窗体所编辑的字段；单号、类型、所属单据和添加人不变
        /// </summary>
        public new ExecuteInfo Update(PurchaseCostModel model)
        {
            return PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update " + _table + " set ProviderID=@p0,ProviderName=@p1,PurchaseCostTypeID=@p2,PurchaseCostTypeName=@p3,"
                    + "ActMoney=@p4,ActDate=@p5,ActPsnID=@p6,ActPsnName=@p7,PaymentProcess=@p8,PaymentProcessText=@p9,Remark=@p10,"
                    + "UpdateUserID=@p11,UpdateUserName=@p12,UpdateTime=@p13 where ID=@p14",
                    model.ProviderID, model.ProviderName, model.PurchaseCostTypeID, model.PurchaseCostTypeName, model.ActMoney, model.ActDate,
                    model.ActPsnID, model.ActPsnName, model.PaymentProcess, model.PaymentProcessText, model.Remark,
                    model.UpdateUserID, model.UpdateUserName, model.UpdateTime, model.ID)
            });
        }
    }
}
