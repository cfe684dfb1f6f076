/*
 * Four bill kinds; renaming a member changes the text written to and matched in bill tables.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 单据类型；名称存入各单据表的 BillType
    /// </summary>
    public enum BillTypes
    {
        StockRequestOrder,
        PurchaseCostBill,
        PurchaseReturn,
        SaleCost
    }
}
