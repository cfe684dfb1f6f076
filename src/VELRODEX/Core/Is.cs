namespace VELRODEX.Core
{
    /// <summary>
    /// 是否；存入数据库时 No 为 0、Yes 为 1
    /// </summary>
    public enum Is
    {
        No = 0,
        Yes = 1
    }
}
