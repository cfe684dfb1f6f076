/*
 * Several names share each value: No and UnProcess are 0; Execute and Processing are 1; End,
 * Processed and Complete are 2.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 处理进度：未处理、部分处理、已处理
    /// </summary>
    public enum Processes
    {
        No = 0,
        UnProcess = 0,
        Execute = 1,
        Processing = 1,
        End = 2,
        Processed = 2,
        Complete = 2
    }
}
