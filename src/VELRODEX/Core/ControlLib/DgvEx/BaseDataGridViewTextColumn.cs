/*
 * Text column for grids that carries a TextType and uses it in two ways: ValueIsEffect checks
 * whether a cell holds usable input, and the static Format turns a raw value into display text.
 * BossDataGridView calls Format for screen cells and for CSV export, so both show the same text.
 * Null and DBNull are read as empty text in both places.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 文本列：TextType 决定单元格的显示格式（日期显示为日期，两位小数的数字保留两位）；
    /// InitTag/InitValue 为新行的初始值，IsSystemColumn 的列由程序使用，AllowNull 为是否可以为空
    /// </summary>
    public class BaseDataGridViewTextColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Unlike BossComboBox.AllowNull, ValueIsEffect does not read this value; callers check it
        /// themselves.
        /// </summary>
        public bool AllowNull { get; set; } = true;

        public object InitTag { get; set; }

        public object InitValue { get; set; }

        /// <summary>
        /// Marks columns the program fills itself, as opposed to columns the user edits.
        /// </summary>
        public bool IsSystemColumn { get; set; }

        public TextType TextType { get; set; } = TextType.None;

        /// <summary>
        /// 第 rowIndex 行的单元格是否有有效值：不为空、不是表示未选的 -100，数值类型的列须为数字
        /// </summary>
        public bool ValueIsEffect(int rowIndex)
        {
            object value = DataGridView.Rows[rowIndex].Cells[Index].Value;
            // Trimming means a cell holding only spaces counts as empty.
            string text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            // -100 is taken as "nothing chosen", so it fails like an empty cell.
            if (text == "" || text == "-100")
                return false;
            switch (TextType)
            {
                case TextType.Integer:
                case TextType.Numeric:
                case TextType.Double:
                case TextType.Decimal:
                case TextType.Decimal2:
                case TextType.Number2Decimal:
                case TextType.Money:
                    // NumberStyles.Float allows a sign, a decimal point and an exponent but no
                    // thousands separator: "1.5e3" passes and "1,200" fails.
                    return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
                default:
                    // Text and date columns accept any non-empty text.
                    return true;
            }
        }

        /// <summary>
        /// 按 TextType 格式化；不能转换的值原样显示
        /// </summary>
        public static string Format(object value, TextType textType)
        {
            string text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
            switch (textType)
            {
                case TextType.Date:
                case TextType.DateTime:
                    DateTime d;
                    if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                        return d.ToString(textType == TextType.Date || d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    return text;
                case TextType.Decimal2:
                case TextType.Number2Decimal:
                    decimal n;
                    // Empty text is read as 0, so a null cell shows "0.00"; "3.456" shows "3.46"
                    // and "12" shows "12.00".
                    if (decimal.TryParse(text == "" ? "0" : text, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                        return n.ToString("0.00", CultureInfo.InvariantCulture);
                    return text;
                // Money, Integer and other types are shown as their invariant text, without fixed
                // decimals.
                default:
                    return text;
            }
        }
    }
}
