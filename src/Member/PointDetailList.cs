/*
 * Shows a member's point records from the member point table as a read-only detail list, handing
 * the title, table and columns to the shared member detail list base.
 */
using VELRODEX.Core;

namespace DRADELIN.Member
{
    /// <summary>
    /// 会员积分明细
    /// </summary>
    public class PointDetailList : MemberDetailList
    {
        /// <summary>
        /// Each column pairs a data field with its header, with added, deducted and net points
        /// shown at two decimals.
        /// </summary>
        public PointDetailList(int memberID)
            : base(memberID, "会员积分明细", DBTables.T_MemberPoint,
                Col("FNo", "单号"), Col("ActDate", "日期", TextType.Date), Col("BillTypeText", "类型"),
                Col("AddPoints", "增加积分", TextType.Decimal2), Col("MinusPoints", "扣减积分", TextType.Decimal2),
                Col("ActPoints", "积分变动", TextType.Decimal2), Col("SourceBillNo", "来源单号"),
                Col("Remark", "备注", TextType.Text, 200), Col("UpdateUserName", "经办人"))
        {
        }
    }
}
