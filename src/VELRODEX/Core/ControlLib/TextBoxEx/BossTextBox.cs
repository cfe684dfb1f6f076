/*
 * A TextBox that can turn Enter into a move to the next control and can check its trimmed text
 * against AllowNull and DataType.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.TextBoxEx
{
    /// <summary>
    /// 文本框：ChageEnterToTab 时回车移到下一个控件；ValueIsEffect 按 AllowNull 和 DataType 校验输入
    /// </summary>
    public class BossTextBox : TextBox
    {
        public bool AllowNull { get; set; } = true;

        public bool ChageEnterToTab { get; set; }

        public TextType DataType { get; set; } = TextType.String;

        public bool ValueIsEffect()
        {
            string text = Text.Trim();
            // Whitespace-only text counts as empty, so the result is then just AllowNull.
            if (text == "")
                return AllowNull;
            switch (DataType)
            {
                // Parsing uses the current culture: "12.5" fails as Integer but passes as any of
                // the decimal types below.
                case TextType.Integer:
                    return int.TryParse(text, out _);
                case TextType.Numeric:
                case TextType.Double:
                case TextType.Decimal:
                case TextType.Decimal2:
                case TextType.Number2Decimal:
                case TextType.Money:
                    return decimal.TryParse(text, out _);
                case TextType.Date:
                case TextType.DateTime:
                    return System.DateTime.TryParse(text, out _);
                // Types with no rule here, such as String or Char, accept any non-empty text.
                default:
                    return true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Multiline boxes are left out, so Enter still breaks lines in them.
            if (ChageEnterToTab && e.KeyData == Keys.Enter && !Multiline)
            {
                // Suppressing the key press keeps Enter from reaching the box as a character.
                // Returning before base.OnKeyDown means KeyDown subscribers never see this Enter.
                e.SuppressKeyPress = true;
                Parent?.SelectNextControl(this, true, true, true, true);
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
