/*
 * Data access for the Members table: checks member numbers, lists the active member grades, and
 * recalculates a member's stored totals from other bill tables. Each Update method passes a column
 * name and a sum query to UpdateAmount. UpdateAmount builds one update command and runs it through
 * PublicMethods.ExecuteNonQueryCmd in its own transaction.
 */
using System;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class MembersBLL : BaseBLL<MembersModel>
    {
        public MembersBLL() : base("Members")
        {
        }

        /// <summary>
        /// 编号是否已被另一个未删除的会员使用
        /// </summary>
        public bool IsExistNo(string no, int excludeId)
        {
            // Rows with ID excludeId are not counted, so a member being edited can keep its own
            // number; deleted members never block a number.
            return Convert.ToInt32(DBHelper.Scalar("select count(*) from Members where FNo=@p0 and ID<>@p1 and IsDel=0", no, excludeId)) > 0;
        }

        /// <summary>
        /// 未停用的会员等级：FValue、FName
        /// </summary>
        public static DataTable GetMemberTypes()
        {
            return DBHelper.Query("select FValue, FName from CommonData where DataType=@p0 and IsLock=0 and IsDel=0 order by RIndex",
                CommonDataTypes.MemberType.ToString());
        }

        /// <summary>
        /// 重算会员的付款总额：其未删除的销售结账单的实收之和
        /// </summary>
        public void UpdatePaySaleMoneyAmount(int memberID)
        {
            UpdateAmount("PaySaleMoneyAmount", "select coalesce(sum(PayMoneyAmount),0) from PaySaleOrder where MemberID=@p0 and IsDel=0", memberID);
        }

        /// <summary>
        /// 重算会员的退货金额：其未删除的销售退货明细的退货金额之和
        /// </summary>
        public void UpdateBackStockMoneyAmount(int memberID)
        {
            UpdateAmount("BackStockMoneyAmount", "select coalesce(sum(d.ReturnMoneyCount),0) from M_SaleOrderReturn_Detail d join M_SaleOrderReturn h on h.FNo=d.FNo"
                + " where h.MemberID=@p0 and h.IsDel=0 and d.IsDel=0", memberID);
        }

        /// <summary>
        /// 重算会员的退款总额：其未删除的销售退货单的实退款之和
        /// </summary>
        public void UpdateBackPaySaleMoneyAmount(int memberID)
        {
            UpdateAmount("BackPaySaleMoneyAmount", "select coalesce(sum(ReturnMoney),0) from M_SaleOrderReturn where MemberID=@p0 and IsDel=0", memberID);
        }

        private void UpdateAmount(string column, string sum, int memberID)
        {
            PublicMethods.ExecuteNonQueryCmd(new OleDbCommandList
            {
                DBHelper.CreateCommand("update Members set " + column + "=(" + sum + ") where ID=@p0", memberID)
            });
        }
    }
}
