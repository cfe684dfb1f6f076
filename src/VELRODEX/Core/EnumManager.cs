/*
 * Turns Processes and Is values into display text, and any enum into its numeric string.
 */
using System;

namespace VELRODEX.Core
{
    /// <summary>
    /// 枚举值与其文字、数值文本的转换
    /// </summary>
    public static class EnumManager
    {
        /// <summary>
        /// Processes 的值 0、1、2 的文字
        /// </summary>
        public static string GetProcessesText(int process)
        {
            // Any value other than 0 and 1, including out-of-range ones like 5, reads as
            // completed.
            switch ((Processes)process)
            {
                case Processes.No:
                    return "未完成";
                case Processes.Execute:
                    return "部分完成";
                default:
                    return "已完成";
            }
        }

        public static string GetText(Is value)
        {
            return value == Is.Yes ? "是" : "否";
        }

        /// <summary>
        /// 枚举的数值文本，用于拼接条件
        /// </summary>
        public static string EToS(Enum value)
        {
            // Is.Yes gives "1", the number stored in the database.
            return Convert.ToInt32(value).ToString();
        }
    }
}
