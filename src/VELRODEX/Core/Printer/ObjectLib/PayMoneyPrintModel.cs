/*
 * Settings default to the 销售结账单 title and no printing after payment.
 */
namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 结账小票的打印设置：小票标题、结账后是否打印
    /// </summary>
    public class PayMoneyPrintModel
    {
        public string Title { get; set; } = "销售结账单";

        public bool PrintBillAfterPay { get; set; }
    }
}
