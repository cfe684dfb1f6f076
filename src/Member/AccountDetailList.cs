using VELRODEX.Core;

namespace DRADELIN.Member
{
    /// <summary>
    /// 会员账户明细：充值、购物付款、其他扣款、退货退款
    /// </summary>
    public class AccountDetailList : MemberDetailList
    {
        public AccountDetailList(int memberID)
            : base(memberID, "会员账户明细", DBTables.Detail_MemAccount,
                Col("FNo", "单号"), Col("ActDate", "日期", TextType.Date), Col("BillTypeText", "类型"),
                Col("AddMoney", "存入金额", TextType.Decimal2), Col("MinusMoney", "支出金额", TextType.Decimal2),
                Col("SourceBillNo", "来源单号"), Col("Remark", "备注", TextType.Text, 200), Col("UpdateUserName", "经办人"))
        {
        }
    }
}
