namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 结账中一种付款方式（PayMonth 的 FValue 和名称）所付的金额
    /// </summary>
    public struct PayMoneyTypeStruct
    {
        public decimal ActPrice;

        public int PayType;

        public string PayTypeText;
    }
}
