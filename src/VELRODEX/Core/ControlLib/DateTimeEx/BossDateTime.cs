/*
 * Wraps a DateTime for model fields and converts it to and from text in fixed, culture-independent
 * formats. Implicit conversions both ways let a DateTime be assigned where a BossDateTime is
 * expected and the other way round, and ToString gives the full date-and-time text.
 */
using System;
using System.Globalization;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    /// <summary>
    /// 模型中的日期；存入数据库为文本 yyyy-MM-dd HH:mm:ss，ShortDate 为 yyyy-MM-dd
    /// </summary>
    public class BossDateTime
    {
        /// <summary>
        /// With no argument the value is the current local time, date and time included.
        /// </summary>
        public BossDateTime() : this(DateTime.Now)
        {
        }

        public BossDateTime(DateTime value)
        {
            Value = value;
        }

        /// <summary>
        /// Parsing with the invariant culture makes the text form independent of machine settings;
        /// text that cannot be parsed throws FormatException.
        /// </summary>
        public BossDateTime(string value) : this(DateTime.Parse(value, CultureInfo.InvariantCulture))
        {
        }

        public DateTime Value { get; set; }

        public static BossDateTime Now
        {
            get { return new BossDateTime(DateTime.Now); }
        }

        public static BossDateTime NowDate
        {
            // DateTime.Today is the current date at midnight, so ToString on it ends in 00:00:00.
            get { return new BossDateTime(DateTime.Today); }
        }

        public static string Today
        {
            get { return NowDate.ShortDate(); }
        }

        public string ShortDate()
        {
            // The invariant culture keeps '-' as the separator and the Gregorian calendar whatever
            // the machine's regional settings.
            return Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            // HH is the 24-hour clock, so afternoon times are not confused with morning ones.
            return Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static implicit operator DateTime(BossDateTime d)
        {
            // A null BossDateTime makes this conversion throw NullReferenceException.
            return d.Value;
        }

        public static implicit operator BossDateTime(DateTime d)
        {
            return new BossDateTime(d);
        }
    }
}
