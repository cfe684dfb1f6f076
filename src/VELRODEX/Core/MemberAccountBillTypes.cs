namespace VELRODEX.Core
{
    /// <summary>
    /// 会员账户明细的类型；名称存入 Detail_MemAccount.BillType，V_Account 按它分类汇总
    /// </summary>
    public enum MemberAccountBillTypes
    {
        InMoney,
        SaleBill,
        OtherBill,
        ReturnBill
    }
}
