/*
 * Holds the fixed software name, the settable global paths and database info, and fixed interface
 * colors.
 */
using System.Drawing;

namespace VELRODEX.Core
{
    /// <summary>
    /// 系统配置：数据库、图片和打印配置的路径及界面颜色
    /// </summary>
    public static class SystemConfig
    {
        /// <summary>
        /// Used as the caption by MsgBox and the waiting window.
        /// </summary>
        public const string SoftName = "DRADELIN";

        public static DBInfo DataBase { get; set; }

        public static string GoodsPicturePath { get; set; }

        public static string PsnPicturePath { get; set; }

        /// <summary>
        /// PayMoneyPrintConfig appends file names straight onto this path.
        /// </summary>
        public static string PrintConfigPath { get; set; }

        public static class Colors
        {
            public static readonly Color ControlDefaultBackColor = Color.FromArgb(236, 242, 250);

            public static readonly Color Caption = Color.FromArgb(250, 252, 255);

            public static readonly Color Locked = Color.FromArgb(255, 230, 230);
        }
    }
}
