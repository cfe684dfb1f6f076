/*
 * Date picker that shows only year, month and day in a fixed order, and can report whether its
 * value lies within its allowed range.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    /// <summary>
    /// 日期选择框，只取日期；显示为 yyyy-MM-dd，Text 也可按此格式（BossDateTime.ShortDate）设置
    /// </summary>
    public class BossDateTimePicker : DateTimePicker
    {
        public BossDateTimePicker()
        {
            // CustomFormat is used only when Format is Custom, so this line must stay.
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public bool ValueIsEffect()
        {
            // True when Value lies between MinDate and MaxDate, both ends included.
            return Value >= MinDate && Value <= MaxDate;
        }
    }
}
