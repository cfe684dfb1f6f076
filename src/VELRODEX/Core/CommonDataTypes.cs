/*
 * Eleven kinds of shared lookup data; a member's name is the text that tells rows of one kind
 * apart from another in CommonData, so renaming one breaks the match with stored rows.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 公共数据的类型；名称存入 CommonData.DataType
    /// </summary>
    public enum CommonDataTypes
    {
        Unit,
        PayMonth,
        GoodsQuality,
        PurchaseCostType,
        SaleCostType,
        MemberType,
        GoodsType,
        Brand,
        Color,
        Origin,
        SerialNumber
    }
}
