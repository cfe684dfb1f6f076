using System;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class MemberAccountBLL : BaseBLL<MemberAccountModel>
    {
        public MemberAccountBLL() : base("Detail_MemAccount")
        {
        }

        /// <summary>
        /// 日期是否早于会员账户的初始日期（其第一笔未删除的账户变动的日期）；没有账户变动时为否
        /// </summary>
        public bool IsBeforeInitDate(int memberID, BossDateTime date)
        {
            return IsBefore(_table, memberID, date);
        }

        internal static bool IsBefore(string table, int memberID, BossDateTime date)
        {
            object first = DBHelper.Scalar("select min(date(ActDate)) from " + table + " where MemberID=@p0 and IsDel=0", memberID);
            return first != null && first != DBNull.Value && date.Value.Date < DateTime.Parse(first.ToString());
        }

        /// <summary>
        /// 退货单 sourceBillID 所记的退款入账户（含已删除的）；没有时为 null。结账单的扣款也记有 SourceBillID，
        /// 所以按退货的类型区分
        /// </summary>
        public MemberAccountModel GetModelBySourceBillID(int sourceBillID)
        {
            MemberAccountModel[] models = GetModel(DBHelper.Query("select * from " + _table + " where SourceBillID=@p0 and BillType=@p1",
                sourceBillID, MemberAccountBillTypes.ReturnBill.ToString()));
            return models.Length > 0 ? models[0] : null;
        }
    }
}
