namespace VELRODEX.Core
{
    /// <summary>
    /// 数据的删除标记 IsDel
    /// </summary>
    public enum DatIsDel
    {
        NotDel = 0,
        Del = 1
    }
}
