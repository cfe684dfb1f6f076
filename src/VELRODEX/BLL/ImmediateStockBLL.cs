namespace VELRODEX.BLL
{
    /// <summary>
    /// 即时库存（销售退货窗体建它而未用它的成员）
    /// </summary>
    public class ImmediateStockBLL
    {
    }
}
