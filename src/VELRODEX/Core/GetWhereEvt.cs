namespace VELRODEX.Core
{
    /// <summary>
    /// 取查询条件（不含 where）；为空表示全部
    /// </summary>
    public delegate string GetWhereEvt();
}
