namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 可编辑表格的文本列
    /// </summary>
    public class BossDataGridViewTextColumn : BaseDataGridViewTextColumn
    {
    }
}
