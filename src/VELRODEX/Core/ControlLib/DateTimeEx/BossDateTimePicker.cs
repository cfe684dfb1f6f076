using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    /// <summary>
    /// 日期选择框，只取日期
    /// </summary>
    public class BossDateTimePicker : DateTimePicker
    {
        public BossDateTimePicker()
        {
            Format = DateTimePickerFormat.Short;
        }

        public bool ValueIsEffect()
        {
            return Value >= MinDate && Value <= MaxDate;
        }
    }
}
