/*
 * Holds the logged-in user and the main form as static, settable properties shared across the
 * application.
 */
using VELRODEX.Core.ObjectLib;

namespace DRADELIN.Global
{
    /// <summary>
    /// 全局数据：登录用户和主窗体
    /// </summary>
    public static class GlobalData
    {
        public static LoginUser LoginUser { get; set; }

        public static MainForm MainForm { get; set; }
    }
}
