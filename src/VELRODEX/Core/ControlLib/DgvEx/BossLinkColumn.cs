/*
 * Link column that carries the same extra settings as BaseDataGridViewTextColumn, since the two
 * share no base class; BossDataGridView reads its TextType to format cells and exported values.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    /// <summary>
    /// 链接列（点击打开明细）；TextType 与文本列一样决定显示格式
    /// </summary>
    public class BossLinkColumn : DataGridViewLinkColumn
    {
        public object InitTag { get; set; }

        public object InitValue { get; set; }

        public bool IsSystemColumn { get; set; }

        public TextType TextType { get; set; } = TextType.None;
    }
}
