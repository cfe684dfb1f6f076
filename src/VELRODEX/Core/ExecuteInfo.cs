/*
 * Carries a success flag, false by default, and a message that starts empty rather than null.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 一次执行的结果：是否成功及其消息
    /// </summary>
    public class ExecuteInfo
    {
        public bool IsSuccessed { get; set; }

        public string Message { get; set; } = "";
    }
}
