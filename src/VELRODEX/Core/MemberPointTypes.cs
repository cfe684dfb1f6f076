namespace VELRODEX.Core
{
    /// <summary>
    /// 会员积分明细的类型；名称存入 T_MemberPoint.BillType
    /// </summary>
    public enum MemberPointTypes
    {
        SaleBill,
        ReturnReturnBill
    }
}
