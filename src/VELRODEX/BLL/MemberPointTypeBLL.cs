/*
 * Maps a point-movement type name to its display text; a name with no mapping comes back
 * unchanged.
 */
namespace VELRODEX.BLL
{
    /// <summary>
    /// 积分明细类型（MemberPointTypes 的名称）的文字
    /// </summary>
    public class MemberPointTypeBLL
    {
        public string GetTextByValue(string value)
        {
            switch (value)
            {
                case "SaleBill": return "购物积分";
                case "ReturnReturnBill": return "退货扣减积分";
                default: return value;
            }
        }
    }
}
