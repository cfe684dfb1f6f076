/*
 * Chinese and English names share values, so 客户 equals Unit (1).
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 图片分组：商品图片在商品图片目录，客户和职员图片在人员图片目录
    /// </summary>
    public enum PictureGroups
    {
        进销存 = 0,
        Goods = 0,
        客户 = 1,
        Unit = 1,
        职员 = 2,
        Psn = 2
    }
}
