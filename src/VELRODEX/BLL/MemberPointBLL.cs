using System;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class MemberPointBLL : BaseBLL<MemberPointModel>
    {
        public MemberPointBLL() : base(DBTables.T_MemberPoint.ToString())
        {
        }

        /// <summary>
        /// 日期是否早于会员积分的初始日期（其第一笔未删除的积分变动的日期）；没有积分变动时为否
        /// </summary>
        public bool IsBeforeInitDate(int memberID, BossDateTime date)
        {
            return MemberAccountBLL.IsBefore(_table, memberID, date);
        }

        /// <summary>
        /// 退货单 sourceBillID 所记的积分扣减（含已删除的）；没有时为 null。结账单的积分也记有 SourceBillID，
        /// 所以按退货的类型区分
        /// </summary>
        public MemberPointModel GetModelBySourceBillID(int sourceBillID)
        {
            MemberPointModel[] models = GetModel(DBHelper.Query("select * from " + _table + " where SourceBillID=@p0 and BillType=@p1",
                sourceBillID, MemberPointTypes.ReturnReturnBill.ToString()));
            return models.Length > 0 ? models[0] : null;
        }
    }
}
