namespace VELRODEX.BLL
{
    /// <summary>
    /// 账户明细类型（MemberAccountBillTypes 的名称）的文字
    /// </summary>
    public class MemberAccountDataTypeBLL
    {
        public string GetTextByValue(string value)
        {
            switch (value)
            {
                case "InMoney": return "充值";
                case "SaleBill": return "购物付款";
                case "OtherBill": return "其他扣款";
                case "ReturnBill": return "退货退款";
                default: return value;
            }
        }
    }
}
