/*
 * Members have no explicit values, so each is numbered by position from None = 0; BossTextBox
 * checks only some of the types.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 文本框和表格列的数据类型
    /// </summary>
    public enum TextType
    {
        None,
        All,
        Char,
        CharString,
        Normal,
        String,
        Text,
        System,
        Hide,
        Date,
        DateTime,
        Integer,
        Numeric,
        Double,
        Decimal,
        Decimal2,
        Number2Decimal,
        Money
    }
}
