/*
 * Rounds money and quantities to two decimals, with midpoint values going away from zero, and
 * parses text into rounded doubles.
 */
using System;

namespace VELRODEX.Core
{
    /// <summary>
    /// 数值处理：金额和数量保留两位小数
    /// </summary>
    public static class DataManager
    {
        public static decimal Round(decimal value)
        {
            // AwayFromZero turns 2.345 into 2.35 and -2.345 into -2.35; default banker's rounding
            // would give 2.34.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        public static decimal GetRound(this decimal value)
        {
            return Round(value);
        }

        public static double GetRound(double value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 文本不是数字时为 0
        /// </summary>
        public static double GetRound(string value)
        {
            double d;
            // Null also fails TryParse and yields 0.
            return double.TryParse(value, out d) ? GetRound(d) : 0;
        }

        public static bool IsNumber(string value)
        {
            double d;
            return double.TryParse(value, out d);
        }
    }
}
